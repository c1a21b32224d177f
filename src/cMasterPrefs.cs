using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// The saved player record: balances, progress, settings and downloaded keys.
/// </summary>
[Serializable]
public class cMasterPrefs
{
    #region Instance
    private static cMasterPrefs instance;

    /// <summary>
    /// The record in use, loaded from the saved file on first access.
    /// </summary>
    public static cMasterPrefs Instance
    {
        get
        {
            if (instance == null)
            {
                instance = Load();
            }
            return instance;
        }
    }
    #endregion

    #region Balances
    public int Coins { get; set; }
    public int Dollars { get; set; }
    public int GoldBars { get; set; }
    public int SpinTokens { get; set; }
    /// <summary>
    /// Potions held.
    /// </summary>
    public int InstantKarmaCount { get; set; }
    #endregion

    #region Progress
    public int Level { get; set; }
    /// <summary>
    /// Launch count; 1 during the first session.
    /// </summary>
    public int SessionNumber { get; set; }
    public int TableId { get; set; } = gConstants.TableIdJungle;
    public int CurrentQuestCard { get; set; }
    public bool DroppingFirstCoin { get; set; } = true;
    public bool PaidUserEventSent { get; set; }
    #endregion

    #region Settings
    public bool AfxSoundOn { get; set; } = true;
    public bool MusicSoundOn { get; set; } = true;
    /// <summary>
    /// Last weekend-sale flag from the server.
    /// </summary>
    public int SaleServerCheck { get; set; }
    /// <summary>
    /// Server address from the common settings; null until one is downloaded.
    /// </summary>
    public string FallBackUrl { get; set; }
    /// <summary>
    /// Unix time of the last potion video reward.
    /// </summary>
    public double VideoForPotionTimeStamp { get; set; }
    #endregion

    #region Ad keys
    /// <summary>
    /// Downloaded ad network order; null until one is downloaded.
    /// </summary>
    public IList<int> AdNetworkProritiesSaved { get; set; }
    public string AdColonyGameID { get; set; }
    public string AdColonyRewardedZoneID { get; set; }
    public string AdColonyNonRewardedZoneID { get; set; }
    public string AppLovinGameID { get; set; }
    public string UnityGameID { get; set; }
    public string AdMobGameID { get; set; }
    public string SuperSonicGameID { get; set; }
    public string ChartBoostGameID { get; set; }
    public string ChartBoostSceretID { get; set; }
    #endregion

    #region Purchases
    /// <summary>
    /// Totals bought in the store: amounts and whole dollars paid.
    /// </summary>
    public int IapCoinsCount { get; set; }
    public int IapCoinsPrice { get; set; }
    public int IapBucksCount { get; set; }
    public int IapBucksPrice { get; set; }
    public int IapTokenCount { get; set; }
    public int IapTokenPrice { get; set; }
    public int IapPotionsCount { get; set; }
    public int IapPotionsPrice { get; set; }
    public int IapGoldbarsCount { get; set; }
    public int IapGoldbarsPrice { get; set; }
    #endregion

    #region Storage
    private const string kFileName = "MasterPrefs.json";

    /// <summary>
    /// True once the older saved format has been converted into this record.
    /// </summary>
    public bool OldPrefsConverted { get; set; }

    /// <summary>
    /// Coins lying on the table when the record was last written.
    /// </summary>
    public int TableCoins { get; set; }

    private static string FilePath
    {
        get { return Path.Combine(Application.persistentDataPath, kFileName); }
    }

    /// <summary>
    /// The saved record, or a new one when nothing is saved yet.
    /// </summary>
    private static cMasterPrefs Load()
    {
        if (!File.Exists(FilePath))
        {
            return new cMasterPrefs();
        }
        return JsonConvert.DeserializeObject<cMasterPrefs>(File.ReadAllText(FilePath));
    }

    public bool HaveOldPrefsConvertedToMaster()
    {
        return OldPrefsConverted;
    }

    /// <summary>
    /// Copies the values loaded by cPlayerPrefs into this record; with no older save the balances
    /// start from the economy's general settings.
    /// </summary>
    public void ConvertOldPrefsToToMaster()
    {
        if (cPlayerPrefs.found)
        {
            Coins = cPlayerPrefs.coins;
            Dollars = cPlayerPrefs.dollars;
            GoldBars = cPlayerPrefs.goldBars;
            SpinTokens = cPlayerPrefs.spinTokens;
            InstantKarmaCount = cPlayerPrefs.potions;
            Level = cPlayerPrefs.level;
        }
        else
        {
            Coins = gEconomy.generalSettings.defaultCoins;
            Dollars = gEconomy.generalSettings.defaultDollars;
            Level = 1;
        }
        OldPrefsConverted = true;
    }

    /// <summary>
    /// Copies the state of the table in play into this record before it is saved.
    /// </summary>
    public void CopyTableItemsToPrefsData()
    {
        TableCoins = cData.GetTableCoinsCount();
    }

    /// <summary>
    /// Saves this record.
    /// </summary>
    public void WriteToDisk()
    {
        File.WriteAllText(FilePath, JsonConvert.SerializeObject(this, Formatting.Indented));
    }
    #endregion

    #region Quest
    /// <summary>
    /// Cells revealed on the current quest card, cleared when the next card unlocks.
    /// </summary>
    public List<int> QuestCellsRevealed { get; set; } = new List<int>();
    #endregion

    #region Economy
    /// <summary>
    /// XP earned towards the next level.
    /// </summary>
    public int XP { get; set; }
    public int CoinScore { get; set; }
    /// <summary>
    /// Coins counted towards the next prize drop.
    /// </summary>
    public int PrizeDropperCoins { get; set; }
    /// <summary>
    /// Karma fill of each table, by table id.
    /// </summary>
    public float[] TableKarmaFills { get; set; } = new float[gConstants.numberOfTables];
    /// <summary>
    /// Count of each prize won: see cPrizeData for the index of a table, prize and colour.
    /// </summary>
    public int[] WonPrizes { get; set; } = new int[gConstants.numberOfTables * gConstants.kPrize10 * (gConstants.kColorC + 1)];
    /// <summary>
    /// Upgrade levels by UpgradeType, then id - 1; 0 is not yet upgraded (level 1).
    /// </summary>
    public int[][] UpgradeLevels { get; set; } = { new int[gConstants.kSizeCoinUpgrades], new int[gConstants.kSizeKarmaUpgrades], new int[gConstants.kSizeSpecialUpgrades] };
    #endregion

    #region Events
    /// <summary>
    /// Unix times (as the clock reads) bounding the event sale; both 0 when none is set.
    /// </summary>
    public double EventSaleStartStamp { get; set; }
    public double EventSaleEndStamp { get; set; }
    #endregion
}
