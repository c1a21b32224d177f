/// <summary>
/// The notification pop-ups; their objects are in pLabNotifications.
/// </summary>
public static class cLabNotification
{
    public static void Initialize()
    {
    }

    /// <summary>
    /// Shows the pop-up for a reward of the given amount and kind.
    /// </summary>
    public static void showOfferNotification(int amount, RewardType rewardType)
    {
    }
}
