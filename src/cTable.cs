using System.Collections;
using UnityEngine;

/// <summary>
/// The pusher table in play: which table it is, and its portal and comet effects.
/// </summary>
public static class cTable
{
    #region Event rewards
    /// <summary>
    /// True while the ocean table's event reward is running.
    /// </summary>
    public static bool isOceanTableEventReward = false;

    /// <summary>
    /// True while the jungle table's event reward is running.
    /// </summary>
    public static bool isJungleTableEventReward = false;
    #endregion

    #region Table
    /// <summary>
    /// True when the player is on the ocean table.
    /// </summary>
    public static bool IsOceanTable()
    {
        return cMasterPrefs.Instance.TableId == gConstants.TableIdOcean;
    }

    /// <summary>
    /// True when the player is on the jungle table.
    /// </summary>
    public static bool IsJungleTable()
    {
        return cMasterPrefs.Instance.TableId == gConstants.TableIdJungle;
    }
    #endregion

    #region Effects
    /// <summary>
    /// Time.time at which the open portal closes.
    /// </summary>
    static float portalCloseTime;

    /// <summary>
    /// Opens the portal, which blocks coins for the given seconds; opening it while open
    /// keeps it open until the later time.
    /// </summary>
    public static void ActivatePortal(float blockCoinTime)
    {
        pInactiveReferences refs = cSpawner.References;
        bool open = refs.pfx_portal.activeSelf;
        portalCloseTime = Mathf.Max(portalCloseTime, Time.time + blockCoinTime);
        if (!open)
        {
            NGUITools.SetActive(refs.pfx_portal, true);
            refs.StartCoroutine(ClosePortal(refs.pfx_portal));
        }
    }

    static IEnumerator ClosePortal(GameObject portal)
    {
        while (Time.time < portalCloseTime)
        {
            yield return 0;
        }
        NGUITools.SetActive(portal, false);
    }

    /// <summary>
    /// Sends comets across the table, one per upgrade level.
    /// </summary>
    public static void SpawnComet(int level)
    {
        for (int i = 0; i < level; i++)
        {
            cPool.Spawn(cSpawner.References.cometFall);
        }
    }
    #endregion
}
