using UnityEngine;

/// <summary>
/// The older saved player format (one PlayerPrefs key per value), read once to convert it into
/// cMasterPrefs.
/// </summary>
public static class cPlayerPrefs
{
    #region Keys
    private const string kCoins = "Coins";
    private const string kDollars = "Dollars";
    private const string kGoldBars = "GoldBars";
    private const string kSpinTokens = "SpinTokens";
    private const string kPotions = "Potions";
    private const string kLevel = "Level";
    #endregion

    #region Loaded values
    /// <summary>
    /// True when an older save was found on this device.
    /// </summary>
    public static bool found;
    public static int coins;
    public static int dollars;
    public static int goldBars;
    public static int spinTokens;
    public static int potions;
    public static int level;
    #endregion

    /// <summary>
    /// Loads the older saved values, if any.
    /// </summary>
    public static void LoadOldPrefsFromDisk()
    {
        found = PlayerPrefs.HasKey(kCoins);
        coins = PlayerPrefs.GetInt(kCoins);
        dollars = PlayerPrefs.GetInt(kDollars);
        goldBars = PlayerPrefs.GetInt(kGoldBars);
        spinTokens = PlayerPrefs.GetInt(kSpinTokens);
        potions = PlayerPrefs.GetInt(kPotions);
        level = PlayerPrefs.GetInt(kLevel, 1);
    }
}
