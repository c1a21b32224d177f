using UnityEngine;

/// <summary>
/// The slot machine screen.
/// </summary>
public static class cSlot
{
    #region Prize slots
    /// <summary>
    /// The object that last landed in each prize slot.
    /// </summary>
    public static GameObject prizeSlot1;
    public static GameObject prizeSlot2;
    public static GameObject prizeSlot3;
    #endregion

    #region News feed
    /// <summary>
    /// Shows the new gold bar balance on the slot machine.
    /// </summary>
    public static void UpdateNewsFeed()
    {
        GameObject.Find("SlotReferences").GetComponent<pSlotReferences>().lblGoldBars.text = cMasterPrefs.Instance.GoldBars.ToString();
    }
    #endregion
}
