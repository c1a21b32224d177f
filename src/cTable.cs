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
    /// Opens the portal, which blocks coins for the given seconds.
    /// </summary>
    public static void ActivatePortal(float blockCoinTime)
    {
    }

    /// <summary>
    /// Sends a comet across the table at the given upgrade level.
    /// </summary>
    public static void SpawnComet(int level)
    {
    }
    #endregion
}
