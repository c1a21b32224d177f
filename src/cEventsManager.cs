/// <summary>
/// Timed events.
/// </summary>
public static class cEventsManager
{
    /// <summary>
    /// True while an event sale runs.
    /// </summary>
    public static bool IsEventSaleValid()
    {
        return false;
    }
}
