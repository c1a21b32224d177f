using System;
using UnityEngine;

/// <summary>
/// The flying gift box that crosses the table; the component sits on the box object.
/// </summary>
public class cFlyingBox : MonoBehaviour
{
    /// <summary>
    /// Raised with the box's reward kind when the player catches it.
    /// </summary>
    public static Action<RewardType> OnFlyingBoxRewardReceived;

    /// <summary>
    /// The gift in this box: Coins, Bucks, SpinTokens or GoldBars (the gifts RewardSetter sets).
    /// </summary>
    public RewardType rewardType;

    /// <summary>
    /// NGUI's click on the box: the player caught it.
    /// </summary>
    void OnClick()
    {
        OnFlyingBoxRewardReceived(rewardType);
    }
}
