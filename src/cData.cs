using System.Collections.Generic;
using CoinParty.General;

/// <summary>
/// The game's rules for balances, XP, karma, the limiter and the regen timer, and the figures
/// each special coin awards.
/// </summary>
public static class cData
{
    #region Currencies
    /// <summary>
    /// Adds coins (negative takes them) and returns the new balance.
    /// </summary>
    public static int AddCoins(int amount)
    {
        return 0;
    }

    /// <summary>
    /// Takes coins and returns the new balance.
    /// </summary>
    public static int SubCoins(int amount)
    {
        return 0;
    }

    /// <summary>
    /// Adds bucks and returns the new balance.
    /// </summary>
    public static int AddDollars(int amount)
    {
        return 0;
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
        return 0;
    }

    /// <summary>
    /// Adds spin tokens and returns the new balance.
    /// </summary>
    public static int AddSpinTokens(int amount)
    {
        return 0;
    }

    /// <summary>
    /// Adds potions and returns the new count.
    /// </summary>
    public static int AddPotions(int amount)
    {
        return 0;
    }
    #endregion

    #region Karma, score and XP
    /// <summary>
    /// Adds karma to the current table's fill.
    /// </summary>
    public static void AddKarma(float amount)
    {
    }

    /// <summary>
    /// Adds to the coin score.
    /// </summary>
    public static void AddCoinScore(int amount)
    {
    }

    /// <summary>
    /// Counts a collected coin towards the next prize drop.
    /// </summary>
    public static void AddPrizeDropperCoins()
    {
    }

    /// <summary>
    /// Adds the XP of a plain collected coin; true on level up.
    /// </summary>
    public static bool AddBasicCoinCollectXP()
    {
        return false;
    }

    /// <summary>
    /// Adds the XP of a collected special coin; true on level up.
    /// </summary>
    public static bool AddSpecialCollectionXP()
    {
        return false;
    }

    /// <summary>
    /// Adds the XP of an XP coin; true on level up.
    /// </summary>
    public static bool AddXPCoinCollectXP(int xp)
    {
        return false;
    }
    #endregion

    #region Limiter and regen
    /// <summary>
    /// Uses up one drop of the limiter.
    /// </summary>
    public static void DecLimiter()
    {
    }

    /// <summary>
    /// Refills the limiter over time; true when its count changed.
    /// </summary>
    public static bool UpdateLimiter()
    {
        return false;
    }

    /// <summary>
    /// Counts the regen timer down and returns its new value.
    /// </summary>
    public static int DecRegenTimer()
    {
        return gSimulation.regenTimer;
    }

    /// <summary>
    /// Balance up to which regen coins are granted.
    /// </summary>
    public static int GetRegenMax()
    {
        return 0;
    }

    /// <summary>
    /// Number of coins on the table.
    /// </summary>
    public static int GetTableCoinsCount()
    {
        return 0;
    }
    #endregion

    #region Special coins
    /// <summary>
    /// Chance, 0 to 1, that a bonus coin gives two gold bars.
    /// </summary>
    public static float GetGoldBarCoinPercentage()
    {
        return 0f;
    }

    public static float GetKarmaForKarmaCoin()
    {
        return 0f;
    }

    public static int GetDollarsForPremiumCoin()
    {
        return 0;
    }

    public static int GetXPForXPCoin()
    {
        return 0;
    }

    public static int GetCoinsForBlitzCoin()
    {
        return 0;
    }

    /// <summary>
    /// Seconds the portal stays open.
    /// </summary>
    public static float GetTimeForPortalCoin()
    {
        return 0f;
    }

    /// <summary>
    /// Prizes a prize coin spawns.
    /// </summary>
    public static List<int> GetPrizeIdsForPrizeCoin()
    {
        return new List<int>();
    }

    /// <summary>
    /// Special coins a joker coin spawns.
    /// </summary>
    public static List<int> GetCoinIdsForJokerCoin()
    {
        return new List<int>();
    }
    #endregion
}
