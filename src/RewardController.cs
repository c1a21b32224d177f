/*
 * Grants currency when a flying box or a rewarded video reports a reward. RewardController
 * subscribes to static events on cFlyingBox and cAdsManager while it is enabled. Before each grant
 * it refills the shared amount table from RewardSetter, using the gift table or the video table.
 * It then adds the amount through cData and shows a notification with that same amount. Video
 * rewards also log an ad impression and, for potions, save a timestamp.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public enum RewardType
{
    Coins,
    Bucks,
    SpinTokens,
    GoldBars,
    Potions
}

/// <summary>
/// Pairs a reward kind with an amount; both constructors are private, so only Reward's own code can
/// create one.
/// </summary>
public class Reward
{
    private RewardType _rewardType;
    private int _amount;

    private Reward()
    {
        _rewardType = RewardType.Coins;
        _amount = 0;
    }

    private Reward(RewardType type, int amount)
    {
        _rewardType = type;
        _amount = amount;
    }

    /// <summary>
    /// Returns this same instance.
    /// </summary>
    public Reward GetReward()
    {
        return this;
    }
}

public class RewardController : MonoBehaviour
{

    #region Variables
    /// <summary>
    /// Shared by GiveReward and ShowReward, so the granted and displayed amounts always come from
    /// the same fill.
    /// </summary>
    private Dictionary<RewardType, int> _rewardDict;
    private RewardSetter m_RewardSetter;

    public static Action OnRewrdReceived;
    #endregion

    #region Methods

    #region Initiate

    void Start()
    {
        // Keeps this object, and with it the event subscriptions made in OnEnable, across scene
        // loads.
        DontDestroyOnLoad(gameObject);
        _rewardDict = new Dictionary<RewardType, int>();
        m_RewardSetter = new RewardSetter();
    }

    #endregion

    #region EventRegister
    void OnEnable()
    {
        cFlyingBox.OnFlyingBoxRewardReceived += OnFlyingBoxClicked;
        cAdsManager.OnVideoAdFinished += AdFinished;
    }

    void OnDisable()
    {
        cFlyingBox.OnFlyingBoxRewardReceived -= OnFlyingBoxClicked;
        cAdsManager.OnVideoAdFinished -= AdFinished;
    }
    #endregion

    #region BoxReward
    private void OnFlyingBoxClicked(RewardType rewardType)
    {
        // Gift values overwrite whatever an earlier video fill left, for example coins become 5;
        // Potions is not rewritten by this fill.
        m_RewardSetter.SetFreeRewards(_rewardDict);
        GiveReward(rewardType);
        ShowReward(rewardType);
    }
    #endregion

    #region VideoReward
    private void AdFinished(AdPlacement placement, RewardType rewardType)
    {
        // Video values replace the table, for example coins 15, gold bars 15, bucks 2, potions 1.
        m_RewardSetter.SetVideoRewards(_rewardDict);
        GiveReward(rewardType);
        ShowReward(rewardType);
        SendAnalyticsEvent(placement, rewardType);
        SetTimeStampForPotion(rewardType);
    }
    #endregion

    private void GiveReward(RewardType rewardType)
    {
        switch (rewardType)
        {
            case RewardType.Bucks:
                cData.AddBucks(_rewardDict[rewardType]);
                break;

            case RewardType.Coins:
                cData.AddCoins(_rewardDict[rewardType]);
                break;

            case RewardType.GoldBars:
                cData.AddGoldbars(_rewardDict[rewardType]);
                // The slot machine news feed is refreshed only while that screen is the active UI.
                if (cUI.activeId == cUI.UI.slotMachine)
                    cSlot.UpdateNewsFeed();
                break;

            case RewardType.SpinTokens:
                cData.AddSpinTokens(_rewardDict[rewardType]);
                if (cUI.activeId == cUI.UI.grandWheel)
                    cWheel.UpdateNewsFeed();
                break;
            case RewardType.Potions:
                cData.AddPotions(_rewardDict[rewardType]);
                break;
        }
    }

    private void ShowReward(RewardType rewardType)
    {
        cLabNotification.showOfferNotification(_rewardDict[rewardType], rewardType);
    }

    private void SendAnalyticsEvent(AdPlacement placement,RewardType rewardType)
    {
        cAnalyticsInterface.AdImpression(placement,rewardType);
    }

    private void SetTimeStampForPotion(RewardType rewardType)
    {
        // Only potion rewards store the current local time, converted to Unix time, in prefs.
        if(rewardType == RewardType.Potions)
            cMasterPrefs.Instance.VideoForPotionTimeStamp = CoinParty.Utils.cUtils.ConvertFromTimeToUnix(System.DateTime.Now);
    }
    #endregion
}
