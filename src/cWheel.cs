/// <summary>
/// The grand wheel screen.
/// </summary>
public static class cWheel
{
    /// <summary>
    /// Refreshes the balances shown on the wheel.
    /// </summary>
    public static void UpdateNewsFeed()
    {
    }
}
