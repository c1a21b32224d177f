using System;
using CoinParty.Utils;

/// <summary>
/// Timed events. The event sale runs between two saved times.
/// </summary>
public static class cEventsManager
{
    #region Event sale
    /// <summary>
    /// True while an event sale runs.
    /// </summary>
    public static bool IsEventSaleValid()
    {
        double now = cUtils.ConvertFromTimeToUnix(DateTime.Now);
        return now >= cMasterPrefs.Instance.EventSaleStartStamp && now < cMasterPrefs.Instance.EventSaleEndStamp;
    }
    #endregion
}
