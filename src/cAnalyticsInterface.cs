/*
 * Turns game actions into analytics events through one static facade. Most methods build a
 * string-keyed parameter dictionary from their arguments or from shared game state
 * (cMasterPrefs.Instance, cUI, gSimulation) and send it with cAnalytics.LogEventWithParameters.
 * They also make a matching cAnalytics.LogGADesignEvent call, often with a numeric value. The FTUE
 * methods go through SendFTUEvent, which forwards to cAnalytics.SendUACustomEvent only while IsFTU
 * holds. The Tutorial and session methods send to the same call with no such check. The static
 * coin counters are filled by outside callers and read here, and PlayAreaEnd zeroes the banked and
 * guttered totals, so anything reading them must run before it.
 */
using CoinParty.General;
using System.Collections.Generic;
using UnityEngine;

public static class cAnalyticsInterface
{
    /// <summary>
    /// Names for the parameter events. The design events that go with them sometimes use a
    /// different literal, as BankOpen sends "Bank_Open" to LogGADesignEvent.
    /// </summary>
    private const string Bank_Open = "Bank:Open";
    private const string Bank_IAP_Try = "Bank:IAP:Try";
    private const string Bank_IAP_Success = "Bank:IAP:Success";
    private const string Soft_Currency_Earned = "Currency:Earned";
    private const string Soft_Currency_Consumed = "Currency:Consumed";

    /// <summary>
    /// Running totals that callers add to during play. PlayAreaEnd turns coinsBanked and
    /// coinsGuttered into a bank rate and then zeroes both. Nothing in this class resets
    /// coinsDropped.
    /// </summary>
    public static float coinsGuttered;
    public static int coinsDropped;
    public static float coinsBanked = 0;

    /// <summary>
    /// Reads cUI.sender when called, so the screen that opened the bank must already be stored
    /// there. The same sender text goes to both analytics calls.
    /// </summary>
    public static void BankOpen()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Sender", cUI.sender.ToString());
        cAnalytics.LogEventWithParameters(Bank_Open, data);
        cAnalytics.LogGADesignEvent("Bank_Open", cUI.sender.ToString());
    }

    /// <summary>
    /// Records the product id as the IAP_Item parameter and as the design event's value, before any
    /// purchase result is known.
    /// </summary>
    public static void BankIAPTry(string producId)
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>();
        parameters.Add("IAP_Item", producId);
        cAnalytics.LogEventWithParameters(Bank_IAP_Try, parameters);
        cAnalytics.LogGADesignEvent("IAP_Item", producId);
    }

    /// <summary>
    /// The level is sent as text in the parameter dictionary, and as the raw Level value with a
    /// "Level" label in the design event.
    /// </summary>
    public static void UserPaid()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Level", cMasterPrefs.Instance.Level.ToString());
        cAnalytics.LogEventWithParameters("User:Paid", data);
        cAnalytics.LogGADesignEvent("User:Paid", "Level", cMasterPrefs.Instance.Level);
    }

    /// <summary>
    /// The parameter event carries the price as the float's text, with no scaling.
    /// </summary>
    public static void BankIAPSuccess(string producId, float price, int quantity)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("IAP_Item", producId);
        data.Add("IAP_Item_Price", price.ToString());
        data.Add("Sender", cUI.redirectOnCloseUI.ToString());
        cAnalytics.LogEventWithParameters(Bank_IAP_Success, data);
        // The price is sent in whole hundredths, rounded, so 4.99 becomes 499. The sender comes from
        // redirectOnCloseUI, not cUI.sender as in BankOpen.
        cAnalytics.LogGABusinessEvent(Bank_IAP_Success, producId, Mathf.RoundToInt(price * 100), "USD");
        cAnalytics.LogGADesignEvent("Bank:IAP:Success:Sender", cUI.redirectOnCloseUI.ToString());
    }

    /// <summary>
    /// Same payload shape as BankIAPTry, sent under the cancel event name.
    /// </summary>
    public static void BankIAPCancel(string producId)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("IAP_Item", producId);
        cAnalytics.LogEventWithParameters("Bank:IAP:Cancel", data);
        cAnalytics.LogGADesignEvent("Bank:IAP:Cancel", producId);
    }

    /// <summary>
    /// Same payload shape as BankIAPTry, sent under the failure event name.
    /// </summary>
    public static void BankIAPFailed(string producId)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("IAP_Item", producId);
        cAnalytics.LogEventWithParameters("Bank:IAP:Failed", data);
        cAnalytics.LogGADesignEvent("Bank:IAP:Failed", producId);
    }

    /// <summary>
    /// The sender is read from cUI.redirectOnCloseUI, so it reflects where the UI will go when it
    /// closes.
    /// </summary>
    public static void BankFree()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Sender", cUI.redirectOnCloseUI.ToString());
        cAnalytics.LogEventWithParameters("Bank:Free", data);
        cAnalytics.LogGADesignEvent("Bank:Free", cUI.redirectOnCloseUI.ToString());
    }

    /// <summary>
    /// The parameter event uses the fixed sender "HUD_Special_Free". The design event still sends
    /// the current redirectOnCloseUI value, so the two calls can report different senders.
    /// </summary>
    public static void BankFreeHud()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Sender", "HUD_Special_Free");
        cAnalytics.LogEventWithParameters("Bank:Free", data);
        cAnalytics.LogGADesignEvent("Bank:Free", cUI.redirectOnCloseUI.ToString());
    }

    /// <summary>
    /// The count is stored as text under "Coins_Earned" whatever CurrencyType is. The design event
    /// gets the option and count but not the currency type.
    /// </summary>
    public static void BankFreeEarned(string option, string CurrencyType, int count)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Free_Option", option);
        data.Add("Currency_Type", CurrencyType);
        data.Add("Coins_Earned", count.ToString());
        cAnalytics.LogEventWithParameters("Bank:Free:Earned", data);
        cAnalytics.LogGADesignEvent("Bank:Free:Earned", option, count);
    }

    /// <summary>
    /// Skipped entirely during the first session (SessionNumber of 1 or less), so first-session
    /// play starts produce no PlayArea:Start event.
    /// </summary>
    public static void PlayAreaStart()
    {
        if (IsFTU())
        {
            return;
        }
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Level", cMasterPrefs.Instance.Level.ToString());
        cAnalytics.LogEventWithParameters("PlayArea:Start", data);
        cAnalytics.LogGADesignEvent("PlayArea:Start", "Level", cMasterPrefs.Instance.Level);
    }

    /// <summary>
    /// Computes the banked share of all coins as a percentage. With banked 30 and guttered 10 it
    /// gives 30 / 40 * 100 = 75. With nothing banked it stays 0, which also avoids 0 / 0 when both
    /// totals are zero.
    /// </summary>
    public static void PlayAreaEnd()
    {
        float bankRate = 0;
        if (coinsBanked > 0)
        {
            bankRate = coinsBanked / (coinsBanked + coinsGuttered) * 100;
        }
        // Resetting here makes each call report only the coins counted since the previous call.
        // Anything that needs coinsBanked, such as FTUEEndCoinsBanked, has to read it first.
        coinsBanked = 0;
        coinsGuttered = 0;
        Dictionary<string, object> data = new Dictionary<string, object>();
        // The level text is the parameter key and the rate is its value. The design event gets the
        // rate cast to int, which truncates, so 66.67 is sent as 66.
        data.Add(cMasterPrefs.Instance.Level.ToString(), bankRate.ToString());
        cAnalytics.LogEventWithParameters("PlayArea:End", data);
        cAnalytics.LogGADesignEvent("PlayArea:End", cMasterPrefs.Instance.Level.ToString(), "Bank_Rate", (int)bankRate);
    }

    /// <summary>
    /// Also reports FTUE:Karma:Used, which SendFTUEvent sends only during the first session.
    /// </summary>
    public static void PlayAreaPU(string karmaType, string karmaLevel)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("PU_ID", karmaType);
        data.Add("PU_Stage", karmaLevel);
        cAnalytics.LogEventWithParameters("PlayArea:PU", data);
        cAnalytics.LogGADesignEvent("PlayArea:PU", karmaType, karmaLevel);
        FTUEKarmaUsed();
    }

    /// <summary>
    /// Snapshots the current coin stock when the player tries to drop a coin.
    /// </summary>
    public static void PlayAreaCoinTry()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("CoinStock", cMasterPrefs.Instance.Coins.ToString());
        cAnalytics.LogEventWithParameters("PlayArea:Coin:Try", data);
        cAnalytics.LogGADesignEvent("PlayArea:Coin:Try", cMasterPrefs.Instance.Coins);
    }

    /// <summary>
    /// Same coin-stock payload as PlayAreaCoinTry, sent under the karma event name.
    /// </summary>
    public static void PlayAreaKarmaTry()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("CoinStock", cMasterPrefs.Instance.Coins.ToString());
        cAnalytics.LogEventWithParameters("PlayArea:Karma:Try", data);
        cAnalytics.LogGADesignEvent("PlayArea:Karma:Try", cMasterPrefs.Instance.Coins);
    }

    /// <summary>
    /// The design event name is "PlayArea:Karma", not the parameter event's name. Like PlayAreaPU,
    /// it also triggers the first-session karma event.
    /// </summary>
    public static void PlayAreaKarmaSelected(string karmaType)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Karma_ID", karmaType);
        cAnalytics.LogEventWithParameters("PlayArea:Karma:Selected", data);
        cAnalytics.LogGADesignEvent("PlayArea:Karma", karmaType);
        FTUEKarmaUsed();
    }

    /// <summary>
    /// Same coin-stock payload, sent when the play-area menu is used.
    /// </summary>
    public static void PlayAreaMenu()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("CoinStock", cMasterPrefs.Instance.Coins.ToString());
        cAnalytics.LogEventWithParameters("PlayArea:Menu", data);
        cAnalytics.LogGADesignEvent("PlayArea:Menu", cMasterPrefs.Instance.Coins);
    }

    /// <summary>
    /// Sends one parameter event and two design events. The level is built into the design event
    /// names, so at level 5 they are "PlayArea:LevelUp:5_GB" and "PlayArea:LevelUp:5_Bucks".
    /// </summary>
    public static void PlayAreaLevelUp()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Level", cMasterPrefs.Instance.Level.ToString());
        data.Add("Gold_Bars", cMasterPrefs.Instance.GoldBars.ToString());
        data.Add("Bucks", cMasterPrefs.Instance.Dollars.ToString());
        cAnalytics.LogEventWithParameters("PlayArea:LevelUp", data);
        cAnalytics.LogGADesignEvent("PlayArea:LevelUp:" + cMasterPrefs.Instance.Level.ToString() + "_GB", cMasterPrefs.Instance.GoldBars);
        cAnalytics.LogGADesignEvent("PlayArea:LevelUp:" + cMasterPrefs.Instance.Level.ToString() + "_Bucks", cMasterPrefs.Instance.Dollars);
    }

    /// <summary>
    /// The prize id and colour are joined with an underscore, so prize 3 with colour 2 is sent as
    /// "3_2".
    /// </summary>
    public static void PlayAreaPrize(int prizeId, int prizeColor)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Prize_Id", prizeId + "_" + prizeColor);
        data.Add("Level", cMasterPrefs.Instance.Level.ToString());
        cAnalytics.LogEventWithParameters("PlayArea:Prize", data);
        cAnalytics.LogGADesignEvent("PlayArea:Prize", prizeId + "_" + prizeColor);
    }

    /// <summary>
    /// Passes the caller's button label through unchanged to both calls.
    /// </summary>
    public static void MenuSelected(string button)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Button", button);
        cAnalytics.LogEventWithParameters("Menu:Selected", data);
        cAnalytics.LogGADesignEvent("Menu:Selected", button);
    }

    /// <summary>
    /// The current tier's text is the parameter key and the level its value. The design event
    /// carries the tier as a string and the level as a number.
    /// </summary>
    public static void QuestCardCompleted()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add(gSimulation.currentTier.ToString(), cMasterPrefs.Instance.Level.ToString());
        cAnalytics.LogEventWithParameters("Quest:Card:Completed", data);
        cAnalytics.LogGADesignEvent("Quest:Card:Completed", gSimulation.currentTier.ToString(), cMasterPrefs.Instance.Level);
    }

    /// <summary>
    /// The tier and cell id are joined with no separator to form the key, so tier 2 and cell 7 give
    /// "27". The design event carries only the cell id.
    /// </summary>
    public static void QuestCellunlocked(int cellId)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add(gSimulation.currentTier + cellId.ToString(), cMasterPrefs.Instance.Level.ToString());
        cAnalytics.LogEventWithParameters("Quest:Cell:unlocked", data);
        cAnalytics.LogGADesignEvent("Quest:Cell:unlocked", cellId.ToString(), cMasterPrefs.Instance.Level);
    }

    /// <summary>
    /// Unlike QuestCellunlocked, this uses fixed "Cell_Id" and "Level" keys.
    /// </summary>
    public static void QuestCellPurchaseTry(int cellId)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Cell_Id", cellId.ToString());
        data.Add("Level", cMasterPrefs.Instance.Level.ToString());
        cAnalytics.LogEventWithParameters("Quest:Cell:Purchase:Try", data);
        cAnalytics.LogGADesignEvent("Quest:Cell:Purchase:Try", cellId.ToString(), cMasterPrefs.Instance.Level);
    }

    /// <summary>
    /// The chip id is used as the parameter key with the player level as its value.
    /// </summary>
    public static void PUUpgrade(string chipId, int chipLevel)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add(chipId.ToString(), cMasterPrefs.Instance.Level.ToString());
        cAnalytics.LogEventWithParameters("PU:Upgrade", data);
        cAnalytics.LogGADesignEvent("PU:Upgrade", chipId.ToString(), cMasterPrefs.Instance.Level);
    }

    /// <summary>
    /// Records the item and its cost at the attempt, before any spend happens.
    /// </summary>
    public static void BucksConsTry(string chipId, int price)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("PU_Item", chipId.ToString());
        data.Add("Cost", price.ToString());
        cAnalytics.LogEventWithParameters("BucksCons:Try", data);
        cAnalytics.LogGADesignEvent("BucksCons:Try", chipId.ToString(), price);
    }

    /// <summary>
    /// Same payload as BucksConsTry, sent once the spend succeeds.
    /// </summary>
    public static void BucksConsSuccess(string chipId, int price)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("PU_Item", chipId.ToString());
        data.Add("Cost", price.ToString());
        cAnalytics.LogEventWithParameters("BucksCons:Success", data);
        cAnalytics.LogGADesignEvent("BucksCons:Success", chipId.ToString(), price);
    }

    /// <summary>
    /// Same item-and-cost payload, under the speed-up event names.
    /// </summary>
    public static void BucksConsSpeedTry(string chipId, int price)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("PU_Item", chipId);
        data.Add("Cost", price.ToString());
        cAnalytics.LogEventWithParameters("BucksCons:Speed:Try", data);
        cAnalytics.LogGADesignEvent("BucksCons:Speed:Try", chipId.ToString(), price);
    }

    /// <summary>
    /// Same payload as BucksConsSpeedTry, sent when the speed-up purchase succeeds.
    /// </summary>
    public static void BucksConsSpeedSuccess(string chipId, int price)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("PU_Item", chipId);
        data.Add("Cost", price.ToString());
        cAnalytics.LogEventWithParameters("BucksCons:Speed:Success", data);
        cAnalytics.LogGADesignEvent("BucksCons:Speed:Success", chipId.ToString(), price);
    }

    /// <summary>
    /// Pairs the sold prize id with the player level at the time of sale.
    /// </summary>
    public static void PrizeSold(int prizeId)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Prize_Id", prizeId.ToString());
        data.Add("Level", cMasterPrefs.Instance.Level.ToString());
        cAnalytics.LogEventWithParameters("Prize:Sold", data);
        cAnalytics.LogGADesignEvent("Prize:Sold", prizeId.ToString(), cMasterPrefs.Instance.Level);
    }

    /// <summary>
    /// The sign of deltaAmount picks the event. Zero counts as consumed, and the value is then made
    /// positive, so -50 is sent as Currency:Consumed with 50. The amount is stored as a boxed int
    /// rather than text, and the design event name gets the currency type added, such as
    /// "Currency:Consumed:" followed by the type.
    /// </summary>
    public static void SoftCurrency(SoftCurrencyType currenctyType, int deltaAmount)
    {
        string eventName = deltaAmount > 0 ? Soft_Currency_Earned : Soft_Currency_Consumed;
        deltaAmount = Mathf.Abs(deltaAmount);
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add(currenctyType.ToString(), deltaAmount);
        cAnalytics.LogEventWithParameters(eventName.ToString(), data);
        cAnalytics.LogGADesignEvent(eventName.ToString() + ":" + currenctyType.ToString(), deltaAmount);
    }

    /// <summary>
    /// Has no parameters, so it uses the plain LogEvent call and the design event without a value.
    /// </summary>
    public static void PlayAreaNextPrizeOpen()
    {
        cAnalytics.LogEvent("PlayArea:NextPrize:Open");
        cAnalytics.LogGADesignEvent("PlayArea:NextPrize:Open");
    }

    /// <summary>
    /// Records how many gold bars were spent to open the next prize.
    /// </summary>
    public static void PlayAreaNextPrizeBuy(int amount)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("GoldBars_Consumed", amount.ToString());
        cAnalytics.LogEventWithParameters("PlayArea:NextPrize:Buy", data);
        cAnalytics.LogGADesignEvent("PlayArea:NextPrize:Buy", amount);
    }

    /// <summary>
    /// Sends only to cUnityAnalytics.Instance, not through cAnalytics. Its keys contain spaces,
    /// unlike the rest of the class.
    /// </summary>
    public static void AdImpression(AdPlacement placement, RewardType rewardType)
    {
        Dictionary<string, object> souceInfo = new Dictionary<string, object>();
        souceInfo.Add("Reward Type", rewardType.ToString());
        souceInfo.Add("Location", placement.ToString());
        cUnityAnalytics.Instance.SendCustomEvent("Ad Impression", souceInfo);
    }

    /// <summary>
    /// After the first session it sends the session number as PlayArea:Session and stops. During
    /// the first session it sends FTUE:Start and then Tutorial:Start.
    /// </summary>
    public static void FTUEStart()
    {
        if (!IsFTU())
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add("sessionNumber", cMasterPrefs.Instance.SessionNumber.ToString());
            cAnalytics.SendUACustomEvent("PlayArea:Session", data);
            return;
        }
        SendFTUEvent("FTUE:Start");
        TutorialStart();
    }

    /// <summary>
    /// timeElapsed is sent as text under "timeSpent". The value is passed through unchanged.
    /// </summary>
    public static void FTUEEnd(int timeElapsed)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("timeSpent", timeElapsed.ToString());
        SendFTUEvent("FTUE:End", data);
    }

    /// <summary>
    /// Same "timeSpent" payload as FTUEEnd, sent when the tutorial flow is paused.
    /// </summary>
    public static void FTUEPause(int timeElapsed)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("timeSpent", timeElapsed.ToString());
        SendFTUEvent("FTUE:Pause", data);
    }

    public static void FTUEResume()
    {
        SendFTUEvent("FTUE:Resume");
    }

    /// <summary>
    /// Reads the live coinsBanked total, which is zero if PlayAreaEnd has run since coins were
    /// banked.
    /// </summary>
    public static void FTUEEndCoinsBanked()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Coins", coinsBanked.ToString());
        SendFTUEvent("FTUE:End:Coins:Banked", data);
    }

    /// <summary>
    /// Reads the running coinsDropped count, which this class does not reset.
    /// </summary>
    public static void FTUEEndCoinsDropped()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("Coins", coinsDropped.ToString());
        SendFTUEvent("FTUE:End:Coins:Dropped", data);
    }

    /// <summary>
    /// This and the other parameterless FTUE methods below only pass a fixed event name to
    /// SendFTUEvent, so they send nothing after the first session.
    /// </summary>
    public static void FTUEKarmaDialogOpen()
    {
        SendFTUEvent("FTUE:Karma:Open");
    }

    public static void FTUEKarmaUsed()
    {
        SendFTUEvent("FTUE:Karma:Used");
    }

    public static void FTUEHudQuestClicked()
    {
        SendFTUEvent("FTUE:Quest");
    }

    /// <summary>
    /// The quest level is sent as text under "QuestLevel".
    /// </summary>
    public static void FTUEQuestOpened(int level)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("QuestLevel", level.ToString());
        SendFTUEvent("FTUE:Quest:Open", data);
    }

    public static void FTUENextPrizeClicked()
    {
        SendFTUEvent("FTUE:NextPrize");
    }

    public static void FTUEMoreCoinsDialogOpened()
    {
        SendFTUEvent("FTUE:MoreCoinsDlg:Open");
    }

    public static void FTUEVideoRequested()
    {
        SendFTUEvent("FTUE:Vdo:Requested");
    }

    public static void FTUEVideoRewardedCoins()
    {
        SendFTUEvent("FTUE:Vdo:Rewarded:Coin");
    }

    public static void FTUEVideoRewardedSpin()
    {
        SendFTUEvent("FTUE:Vdo:Rewarded:Spin");
    }

    /// <summary>
    /// Attaches the current coinsDropped count when the menu is opened during the first session.
    /// </summary>
    public static void FTUEMenuOpened()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("CoinsDroped", coinsDropped.ToString());
        SendFTUEvent("FTUE:Menu", data);
    }

    public static void FTUESlotsOpened()
    {
        SendFTUEvent("FTUE:Slots");
    }

    public static void FTUEWheelOpened()
    {
        SendFTUEvent("FTUE:Wheel");
    }

    public static void FTUEUpgradesOpened()
    {
        SendFTUEvent("FTUE:Upgrades");
    }

    public static void FTUEPrizesOpened()
    {
        SendFTUEvent("FTUE:Prizes");
    }

    public static void FTUEOptionsOpened()
    {
        SendFTUEvent("FTUE:Options");
    }

    public static void FTUEProfileOpened()
    {
        SendFTUEvent("FTUE:Profile");
    }

    public static void FTUEShopOpened()
    {
        SendFTUEvent("FTUE:Shop");
    }

    public static void FTUEFreeShopOpened()
    {
        SendFTUEvent("FTUE:Shop:Free");
    }

    public static void FTUEWheelSpinSuccess()
    {
        SendFTUEvent("FTUE:Wheel:Spin:Success");
    }

    public static void FTUESlotsSpinSuccess()
    {
        SendFTUEvent("FTUE:Slots:Spin:Success");
    }

    public static void FTUEWheelSpinFailed()
    {
        SendFTUEvent("FTUE:Wheel:Spin:Failed");
    }

    /// <summary>
    /// The Tutorial methods call SendUACustomEvent directly, so unlike the FTUE methods they send
    /// in any session.
    /// </summary>
    public static void TutorialStart()
    {
        cAnalytics.SendUACustomEvent("Tutorial:Start");
    }

    public static void TutorialTapHere()
    {
        cAnalytics.SendUACustomEvent("Tutorial:Step1:TapHere");
    }

    public static void TutorialUseKarma()
    {
        cAnalytics.SendUACustomEvent("Tutorial:Step2:UseKarma");
    }

    public static void TutorialVisitQuest()
    {
        cAnalytics.SendUACustomEvent("Tutorial:Step3:VisitQuest");
    }

    /// <summary>
    /// Uses the same "QuestLevel" key as FTUEQuestOpened, filled from the quest id.
    /// </summary>
    public static void TutorialOpenQuest(int questId)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("QuestLevel", questId.ToString());
        cAnalytics.SendUACustomEvent("Tutorial:Step4:OpenQuest", data);
    }

    /// <summary>
    /// Sends the platform from gSimulation as text in any session.
    /// </summary>
    public static void TrackPlatform()
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("platform", gSimulation.platform.ToString());
        cAnalytics.SendUACustomEvent("Platform", data);
    }

    public static void FTUESlotsSpinFailed()
    {
        SendFTUEvent("FTUE:Slots:Spin:Failed");
    }

    /// <summary>
    /// Drops the event when not in the first session. eventData defaults to null and is passed on
    /// as given when no parameters are supplied.
    /// </summary>
    private static void SendFTUEvent(string customEventName, IDictionary<string, object> eventData = null)
    {
        if (IsFTU())
        {
            cAnalytics.SendUACustomEvent(customEventName, eventData);
        }
    }

    /// <summary>
    /// Any SessionNumber of 1 or less, including 0, counts as the first-time user session. It is
    /// checked on each call, so gated events stop once the session number passes 1.
    /// </summary>
    public static bool IsFTU()
    {
        if (cMasterPrefs.Instance.SessionNumber <= 1)
        {
            return true;
        }
        return false;
    }
}
