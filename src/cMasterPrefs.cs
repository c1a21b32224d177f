using System;
using System.Collections.Generic;

/// <summary>
/// The saved player record: balances, progress, settings and downloaded keys.
/// </summary>
[Serializable]
public class cMasterPrefs
{
    #region Instance
    private static cMasterPrefs instance;

    /// <summary>
    /// The record in use, created on first access.
    /// </summary>
    public static cMasterPrefs Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new cMasterPrefs();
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
    public int TableId { get; set; }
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
    /// <summary>
    /// True once the older saved format has been converted into this record.
    /// </summary>
    public bool HaveOldPrefsConvertedToMaster()
    {
        return false;
    }

    /// <summary>
    /// Copies the values loaded by cPlayerPrefs into this record.
    /// </summary>
    public void ConvertOldPrefsToToMaster()
    {
    }

    /// <summary>
    /// Copies the state of the table in play into this record before it is saved.
    /// </summary>
    public void CopyTableItemsToPrefsData()
    {
    }

    /// <summary>
    /// Saves this record.
    /// </summary>
    public void WriteToDisk()
    {
    }
    #endregion

    #region Events
    /// <summary>
    /// Unix times (as the clock reads) bounding the event sale; both 0 when none is set.
    /// </summary>
    public double EventSaleStartStamp { get; set; }
    public double EventSaleEndStamp { get; set; }
    #endregion
}
