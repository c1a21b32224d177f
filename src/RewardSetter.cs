/*
 * Holds two fixed reward tables, video and gift, and writes one of them into the caller's
 * dictionary, overwriting any entries with the same keys.
 */
using System.Collections.Generic;

public class RewardSetter
{
    #region Variables
    private int videoCoinReward = 15;
    private int videoGoldBarReward = 15;
    private int videoPotionReward = 1;
    private int videoSpinReward = 1;
    private int videoBuckReward = 2;

    private int giftCoinReward = 5;
    private int giftGoldBarReward = 5;
    private int giftSpinReward = 1;
    private int giftBuckReward = 2;
    #endregion

    #region Methods
    /// <summary>
    /// Writes all five RewardType keys, so any lookup by reward type afterwards finds a value.
    /// </summary>
    public void SetVideoRewards(IDictionary<RewardType, int> data)
    {
        data[RewardType.Coins] = videoCoinReward;
        data[RewardType.Bucks] = videoBuckReward;
        data[RewardType.SpinTokens] = videoSpinReward;
        data[RewardType.Potions] = videoPotionReward;
        data[RewardType.GoldBars] = videoGoldBarReward;
    }

    /// <summary>
    /// Writes four keys; a Potions entry keeps its earlier value or stays absent.
    /// </summary>
    public void SetFreeRewards(IDictionary<RewardType, int> data)
    {
        data[RewardType.Coins] = giftCoinReward;
        data[RewardType.Bucks] = giftBuckReward;
        data[RewardType.SpinTokens] = giftSpinReward;
        data[RewardType.GoldBars] = giftGoldBarReward;
    }
    #endregion
}
