using System;

/// <summary>
/// The flying gift box that crosses the table.
/// </summary>
public static class cFlyingBox
{
    /// <summary>
    /// Raised with the box's reward kind when the player catches it.
    /// </summary>
    public static Action<RewardType> OnFlyingBoxRewardReceived;
}
