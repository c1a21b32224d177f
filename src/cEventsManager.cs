using System;
using CoinParty.Utils;

/// <summary>
/// Timed events. The event sale runs between two saved times.
/// </summary>
public static class cEventsManager
{
    #region Event sale
    /// <summary>
    /// Sets and saves the event sale's window.
    /// </summary>
    public static void SetEventSale(DateTime start, DateTime end)
    {
        cMasterPrefs.Instance.EventSaleStartStamp = cUtils.ConvertFromTimeToUnix(start);
        cMasterPrefs.Instance.EventSaleEndStamp = cUtils.ConvertFromTimeToUnix(end);
    }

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
