using System.Collections.Generic;
using CoinParty.General;
using UnityEngine;

/// <summary>
/// The game's rules for balances, XP, karma, the limiter and the regen timer, and the figures
/// each special coin awards. Balances live in cMasterPrefs; figures come from gEconomy and the
/// upgrade levels.
/// </summary>
public static class cData
{
    /// <summary>
    /// Time.time of the last limiter change.
    /// </summary>
    static float limiterStamp;

    #region Currencies
    /// <summary>
    /// Adds coins (negative takes them) and returns the new balance.
    /// </summary>
    public static int AddCoins(int amount)
    {
        return cMasterPrefs.Instance.Coins += amount;
    }

    /// <summary>
    /// Takes coins and returns the new balance.
    /// </summary>
    public static int SubCoins(int amount)
    {
        return AddCoins(-amount);
    }

    /// <summary>
    /// Adds bucks and returns the new balance.
    /// </summary>
    public static int AddDollars(int amount)
    {
        cAnalyticsInterface.SoftCurrency(SoftCurrencyType.Bucks, amount);
        return cMasterPrefs.Instance.Dollars += amount;
    }

    /// <summary>
    /// Bucks are dollars: same as AddDollars.
    /// </summary>
    public static int AddBucks(int amount)
    {
        return AddDollars(amount);
    }

    /// <summary>
    /// Adds gold bars and returns the new balance.
    /// </summary>
    public static int AddGoldbars(int amount)
    {
        cAnalyticsInterface.SoftCurrency(SoftCurrencyType.GoldBars, amount);
        return cMasterPrefs.Instance.GoldBars += amount;
    }

    /// <summary>
    /// Adds spin tokens and returns the new balance.
    /// </summary>
    public static int AddSpinTokens(int amount)
    {
        cAnalyticsInterface.SoftCurrency(SoftCurrencyType.SpinTokens, amount);
        return cMasterPrefs.Instance.SpinTokens += amount;
    }

    /// <summary>
    /// Adds potions and returns the new count.
    /// </summary>
    public static int AddPotions(int amount)
    {
        cAnalyticsInterface.SoftCurrency(SoftCurrencyType.InstantKarma, amount);
        return cMasterPrefs.Instance.InstantKarmaCount += amount;
    }
    #endregion

    #region Karma, score and XP
    /// <summary>
    /// Adds karma to the current table's fill, up to maxKarma.
    /// </summary>
    public static void AddKarma(float amount)
    {
        float fill = cTableCurrentKarmas.GetKarmaFillForCurrentTable() + amount;
        cTableCurrentKarmas.SetKarmaFillForCurrentTable(Mathf.Min(fill, gEconomy.generalSettings.maxKarma));
    }

    /// <summary>
    /// Adds to the coin score.
    /// </summary>
    public static void AddCoinScore(int amount)
    {
        cMasterPrefs.Instance.CoinScore += amount;
    }

    /// <summary>
    /// Counts a collected coin towards the next prize drop; the count stops when the bar is full.
    /// </summary>
    public static void AddPrizeDropperCoins()
    {
        cMasterPrefs.Instance.PrizeDropperCoins = Mathf.Min(cMasterPrefs.Instance.PrizeDropperCoins + 1,
            gEconomy.coinSettings.prizeDropperCoins);
    }

    /// <summary>
    /// Adds the XP of a plain collected coin; true on level up.
    /// </summary>
    public static bool AddBasicCoinCollectXP()
    {
        return AddXP(gEconomy.generalSettings.coinsToXP);
    }

    /// <summary>
    /// Adds the XP of a collected special coin; true on level up.
    /// </summary>
    public static bool AddSpecialCollectionXP()
    {
        return AddXP(gEconomy.generalSettings.specialToXP);
    }

    /// <summary>
    /// Adds the XP of an XP coin; true on level up.
    /// </summary>
    public static bool AddXPCoinCollectXP(int xp)
    {
        return AddXP(xp);
    }

    /// <summary>
    /// XP that completes the current level.
    /// </summary>
    public static int GetXPForNextLevel()
    {
        mCoinSettings settings = gEconomy.coinSettings;
        return settings.levelXP + settings.levelXPStep * cMasterPrefs.Instance.Level;
    }

    /// <summary>
    /// Adds XP; on reaching the next level's XP, moves up a level keeping the XP left over.
    /// </summary>
    static bool AddXP(int xp)
    {
        cMasterPrefs prefs = cMasterPrefs.Instance;
        prefs.XP += xp;
        int needed = GetXPForNextLevel();
        if (prefs.XP < needed)
        {
            return false;
        }
        prefs.XP -= needed;
        prefs.Level++;
        return true;
    }
    #endregion

    #region Limiter and regen
    /// <summary>
    /// Uses up one drop of the limiter; refilling waits limiterWaitSeconds from now.
    /// </summary>
    public static void DecLimiter()
    {
        if (gSimulation.limiterCount > 0)
        {
            gSimulation.limiterCount--;
        }
        gSimulation.limiterMode = gConstants.kLimiterModeWaiting;
        limiterStamp = Time.time;
    }

    /// <summary>
    /// Refills the limiter one drop per limiterRefillSeconds, after the wait that follows a drop;
    /// true when its count changed.
    /// </summary>
    public static bool UpdateLimiter()
    {
        if (gSimulation.limiterCount >= gEconomy.coinSettings.limiterSize)
        {
            gSimulation.limiterMode = gConstants.kLimiterModeIdle;
            return false;
        }
        mCoinSettings settings = gEconomy.coinSettings;
        float wait = gSimulation.limiterMode == gConstants.kLimiterModeWaiting ? settings.limiterWaitSeconds : settings.limiterRefillSeconds;
        if (Time.time - limiterStamp < wait)
        {
            return false;
        }
        gSimulation.limiterCount++;
        gSimulation.limiterMode = gConstants.kLimiterModeFilling;
        limiterStamp = Time.time;
        return true;
    }

    /// <summary>
    /// Seconds between regen coins.
    /// </summary>
    public static int GetRegenInterval()
    {
        mCoinSettings settings = gEconomy.coinSettings;
        int level = cUpgradesData.GetUpgradeLevel(UpgradeType.Special, gConstants.kUpgradeSpecialCoinRegenTime);
        return Mathf.Max(1, settings.regenSeconds + settings.regenSecondsStep * (level - 1));
    }

    /// <summary>
    /// Counts the regen timer down by one each whole second since its last update, and starts
    /// it again from the interval after 0; returns its new value.
    /// </summary>
    public static int DecRegenTimer()
    {
        int seconds = Mathf.FloorToInt(Time.time - gSimulation.regenTimerLastUpdateStamp);
        if (seconds < 1)
        {
            return gSimulation.regenTimer;
        }
        gSimulation.regenTimerLastUpdateStamp += seconds;
        gSimulation.regenTimer = gSimulation.regenTimer > 0 ? gSimulation.regenTimer - 1 : GetRegenInterval();
        return gSimulation.regenTimer;
    }

    /// <summary>
    /// Balance up to which regen coins are granted.
    /// </summary>
    public static int GetRegenMax()
    {
        mCoinSettings settings = gEconomy.coinSettings;
        int level = cUpgradesData.GetUpgradeLevel(UpgradeType.Special, gConstants.kUpgradeSpecialCoinRegenTotal);
        return settings.regenMax + settings.regenMaxStep * (level - 1);
    }

    /// <summary>
    /// Number of plain coins on the table.
    /// </summary>
    public static int GetTableCoinsCount()
    {
        return GameObject.FindGameObjectsWithTag(gConstants.kTagSmallCoin).Length;
    }
    #endregion

    #region Special coins
    /// <summary>
    /// Chip upgrade levels above 1: how many steps a special coin's figure gets.
    /// </summary>
    static int ChipSteps(int chipType)
    {
        return cUpgradesData.GetUpgradeLevel(UpgradeType.Chip, chipType) - 1;
    }

    /// <summary>
    /// Chance, 0 to 1, that a bonus coin gives two gold bars.
    /// </summary>
    public static float GetGoldBarCoinPercentage()
    {
        mSpecialCoinSettings s = gEconomy.specialCoinSettings;
        return s.goldBarOdds + s.goldBarOddsStep * ChipSteps(gConstants.kChipTypeBonus);
    }

    public static float GetKarmaForKarmaCoin()
    {
        mSpecialCoinSettings s = gEconomy.specialCoinSettings;
        return s.karma + s.karmaStep * ChipSteps(gConstants.kChipTypeKarma);
    }

    public static int GetDollarsForPremiumCoin()
    {
        mSpecialCoinSettings s = gEconomy.specialCoinSettings;
        return s.bucks + s.bucksStep * ChipSteps(gConstants.kChipTypePremium);
    }

    public static int GetXPForXPCoin()
    {
        mSpecialCoinSettings s = gEconomy.specialCoinSettings;
        return s.xp + s.xpStep * ChipSteps(gConstants.kChipTypeXP);
    }

    public static int GetCoinsForBlitzCoin()
    {
        mSpecialCoinSettings s = gEconomy.specialCoinSettings;
        return s.blitzCoins + s.blitzCoinsStep * ChipSteps(gConstants.kChipTypeBlitz);
    }

    /// <summary>
    /// Seconds the portal stays open.
    /// </summary>
    public static float GetTimeForPortalCoin()
    {
        mSpecialCoinSettings s = gEconomy.specialCoinSettings;
        return s.portalSeconds + s.portalSecondsStep * ChipSteps(gConstants.kChipTypeSidePortal);
    }

    /// <summary>
    /// Prizes a prize coin spawns: random prize ids, as many as its chip level gives.
    /// </summary>
    public static List<int> GetPrizeIdsForPrizeCoin()
    {
        mSpecialCoinSettings s = gEconomy.specialCoinSettings;
        return RandomIds(s.prizes + s.prizesStep * ChipSteps(gConstants.kChipTypePrize), gConstants.kPrize1, gConstants.kPrize10);
    }

    /// <summary>
    /// Special coins a joker coin spawns: random chip types other than the joker, as many as its
    /// chip level gives.
    /// </summary>
    public static List<int> GetCoinIdsForJokerCoin()
    {
        mSpecialCoinSettings s = gEconomy.specialCoinSettings;
        return RandomIds(s.jokerCoins + s.jokerCoinsStep * ChipSteps(gConstants.kChipTypeJoker), gConstants.kChipTypeBonus, gConstants.kChipTypePremium);
    }

    /// <summary>
    /// count random ids from first to last, both included.
    /// </summary>
    static List<int> RandomIds(int count, int first, int last)
    {
        List<int> ids = new List<int>();
        for (int i = 0; i < count; i++)
        {
            ids.Add(Random.Range(first, last + 1));
        }
        return ids;
    }
    #endregion
}
