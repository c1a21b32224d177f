/// <summary>
/// Where in the game an ad was requested; cAdsManager passes it back with the finished-video event,
/// and RewardController uses it for analytics.
/// </summary>
public enum AdPlacement
{
    Store,
    GetMore,
    HUD,
    SpinUI,
    SlotUI,
    GetMoreHUD,
    Fairy
}
