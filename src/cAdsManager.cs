/*
 * Chooses and shows rewarded video ads across several ad networks and reports when a reward should
 * be granted. Start sets the SDK keys for the platform, fills a default priority list of network
 * codes, finds the child network components, configures the SDKs, downloads a platform settings
 * file and caches ads. The downloaded file can replace the priority list and the SDK keys, saving
 * both to prefs, and then configures the SDKs again. ShowAds walks the priority list and shows the
 * first network with a ready video. GiveRewardOnVideoSuccess raises OnVideoAdFinished with the
 * placement and reward type saved by the latest ShowAds call.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class cAdsManager : MonoBehaviour
{
    #region Constants

    /// <summary>
    /// Keys read from the ad_provider_keys section; the network names select a section, and the id,
    /// zone and secret keys are read inside it.
    /// </summary>
    private const string kAppID = "app_id";
    private const string kAppSceret = "app_secret";
    private const string kAdColony = "AdColony";
    private const string kRewardedZone = "rewarded_zone";
    private const string kNonRewardedZone = "non_rewarded_video_zone";
    private const string kApplovin = "AppLovin";
    private const string kSuperSonic = "SuperSonic";
    private const string kChartBoost = "ChartBoost";
    private const string kUnity = "UnityAds";
    private const string kAdMob = "AdMob";

    /// <summary>
    /// This counts polled frames, not milliseconds; 20000 frames is about 333 seconds at 60 fps.
    /// </summary>
    private const float TIME_OUT = 20000;

    /// <summary>
    /// Top-level keys in the settings file: an array of network codes, and a map of credentials for
    /// each network.
    /// </summary>
    public const string ADS_PRIORITIES = "ad_provider_priorities";
    public const string ADS_PRIORITIES_KEYS = "ad_provider_keys";

    /// <summary>
    /// Codes stored in adNetworkPrority; ShowAds(int) and CheckAvailablity map each code to one
    /// network and ad type. Code 4 has no branch in either method, so it is always passed over.
    /// </summary>
    private const int ChartboostIncentivise = 0;
    private const int ChartboostNonIncentivise = 1;
    private const int AdColonyIncentivise = 2;
    private const int AdColonyNonIncentivise = 3;
    private const int SuperSonic = 4;
    private const int UnityAds = 5;
    private const int AppLovin = 6;

    #endregion

    #region Variables

    #region AdKeys

    /// <summary>
    /// SetKeys fills these credentials at Start, and ParsekeyDictionary may replace them after the
    /// download.
    /// </summary>
    public static string kAppLovinSDKKey                    = string.Empty;
    public static string kSuperSonicAppKey                  = string.Empty;
    public static string kSuperSonicUserID                  = string.Empty;
    public static string kUnityAds                          = string.Empty;
    public static string kAdColonyAppID                     = string.Empty;
    public static string kIncentivizedAdKey                 = string.Empty;
    public static string kNonIncentivizedAdKey              = string.Empty;
    public static string kAdMobAdUnitID                     = string.Empty;
    public static string kChartboostAppID                   = string.Empty;
    public static string kChartboostAppSceret               = string.Empty;

    #endregion

    #region PrivateVariables

    /// <summary>
    /// ShowAds overwrites these on each call, so only the most recent request is reported back.
    /// </summary>
    private AdPlacement _placement;
    private RewardType _rewardType;
    /// <summary>
    /// Raised by GiveRewardOnVideoSuccess; RewardController listens to it to grant the reward.
    /// </summary>
    public static Action<AdPlacement,RewardType> OnVideoAdFinished;

    private float timeElapsed;

    /// <summary>
    /// SetReference overwrites these from child objects at Start, replacing any value set in the
    /// Inspector.
    /// </summary>
    public cChartboost chartboost;
    public cAdColony adColony;
    public cAppLovin appLovin;
    public cUnityAds unityAds;

    /// <summary>
    /// Ordered network codes in which the first available network wins. The list starts empty, gets
    /// defaults in Start, and may then be replaced by the server list or by prefs.
    /// </summary>
    public IList<int> adNetworkPrority = new List<int>();

    #endregion

    #endregion

    #region Methods

    #region DownloadAndParseSettings

    /// <summary>
    /// The file name includes the platform name. With no network nothing runs, and the defaults set
    /// in Start stay in place.
    /// </summary>
    private void DownloadSettings()
    {
        if (CoinParty.Utils.cUtils.IsNetWorkAvailable())
        {
            string url = "https://settings.example/game/settings_" + CoinParty.General.gSimulation.platform.ToString() + ".txt";
            WWW www = new WWW(url);
            timeElapsed = 0;
            StartCoroutine(ExecuteRequest(www));
        }
    }

    /// <summary>
    /// Polls once per frame until the request finishes or TIME_OUT frames pass. A timeout falls
    /// back to prefs like a failed request.
    /// </summary>
    IEnumerator ExecuteRequest(WWW request)
    {
        bool isTimedOut = false;
        while (!request.isDone)
        {
            if (timeElapsed < TIME_OUT)
            {
                timeElapsed++;
                yield return 0;
            }
            else
            {
                Debug.LogError("ERROR!! Ads settings call timed out");
                isTimedOut = true;
                break;
            }
        }
        // A timeout or any request error falls back to the saved priority list.
        if (!isTimedOut && request.error == null)
            SettingsDownloadSuccess(request);
        else
        {
            Debug.LogError(request.error);
            LoadFromPrefsIfSaved();
        }
        // Both branches have already read the request's text or error, so it can be disposed here.
        request.Dispose();
    }

    /// <summary>
    /// The priority list is replaced only by a non-empty array, which is saved to prefs; a missing
    /// or empty array loads the saved prefs instead. Keys are parsed separately, so a file with
    /// keys but no priorities still updates the credentials.
    /// </summary>
    private void SettingsDownloadSuccess(WWW request)
    {
        Dictionary<string, object> dic = CoinParty.Utils.cUtils.GetResponseDict(request.text);
        if (dic!=null&&dic.ContainsKey(ADS_PRIORITIES))
        {
            // If the value is not a list, the as cast yields null and the prefs fallback runs.
            IList<object> prioritiesList = dic[ADS_PRIORITIES] as IList<object>;

            if (prioritiesList != null && prioritiesList.Count > 0)
            {
                adNetworkPrority.Clear();
                for (int i = 0; i < prioritiesList.Count; i++)
                {
                    // Each element is converted to int, so a boxed long 3 becomes code 3,
                    // AdColonyNonIncentivise.
                    adNetworkPrority.Add(Convert.ToInt32(prioritiesList[i]));
                }
                // Saving the list here lets a later failed download fall back to it.
                cMasterPrefs.Instance.AdNetworkProritiesSaved = adNetworkPrority;
            }
            else
            {
                LoadFromPrefsIfSaved();
            }
        }
        else
        {
            LoadFromPrefsIfSaved();
        }
        if (dic!=null&&dic.ContainsKey(ADS_PRIORITIES_KEYS))
        {
            Dictionary<string, object> keyDic = dic[ADS_PRIORITIES_KEYS] as Dictionary<string, object>;
            ParsekeyDictionary(keyDic);
        }
    }

    /// <summary>
    /// For each network section present, complete credentials are stored in prefs and copied into
    /// the statics. An incomplete section reloads the statics from prefs. An absent section leaves
    /// its statics as they were. Once all keys are set, InitilizeSdks runs again.
    /// </summary>
    private void ParsekeyDictionary(Dictionary<string,object> keyDic)
    {
        Debug.Log(keyDic.ToString());

        Dictionary<string, object> keydictonary;

        if (keyDic.ContainsKey(kAdColony))
        {
            keydictonary = keyDic[kAdColony] as Dictionary<string, object>;
            // AdColony needs all three values; if any is missing, none of them is taken from the
            // file.
            if (keydictonary.ContainsKey(kAppID) && keydictonary.ContainsKey(kRewardedZone) && keydictonary.ContainsKey(kNonRewardedZone))
            {
                cMasterPrefs.Instance.AdColonyGameID = keydictonary[kAppID].ToString();
                cMasterPrefs.Instance.AdColonyRewardedZoneID = keydictonary[kRewardedZone].ToString();
                cMasterPrefs.Instance.AdColonyNonRewardedZoneID = keydictonary[kNonRewardedZone].ToString();
                kAdColonyAppID = cMasterPrefs.Instance.AdColonyGameID;
                kIncentivizedAdKey = cMasterPrefs.Instance.AdColonyRewardedZoneID;
                kNonIncentivizedAdKey = cMasterPrefs.Instance.AdColonyNonRewardedZoneID;
            }
            else
            {
                kAdColonyAppID = cMasterPrefs.Instance.AdColonyGameID;
                kIncentivizedAdKey = cMasterPrefs.Instance.AdColonyRewardedZoneID;
                kNonIncentivizedAdKey = cMasterPrefs.Instance.AdColonyNonRewardedZoneID;
            }
        }
        if (keyDic.ContainsKey(kApplovin))
        {
            keydictonary = keyDic[kApplovin] as Dictionary<string, object>;
            if (keydictonary.ContainsKey(kAppID))
            {
                cMasterPrefs.Instance.AppLovinGameID = keydictonary[kAppID].ToString();
                kAppLovinSDKKey = cMasterPrefs.Instance.AppLovinGameID;
            }
            else
            {
                kAppLovinSDKKey = cMasterPrefs.Instance.AppLovinGameID;
            }
        }
        if (keyDic.ContainsKey(kUnity))
        {
            keydictonary = keyDic[kUnity] as Dictionary<string, object>;
            if (keydictonary.ContainsKey(kAppID))
            {
                cMasterPrefs.Instance.UnityGameID = keydictonary[kAppID].ToString();
                kUnityAds = cMasterPrefs.Instance.UnityGameID;
            }
            else
            {
                kUnityAds = cMasterPrefs.Instance.UnityGameID;
            }
        }
        if (keyDic.ContainsKey(kAdMob))
        {
            keydictonary = keyDic[kAdMob] as Dictionary<string, object>;
            if (keydictonary.ContainsKey(kAppID))
            {
                cMasterPrefs.Instance.AdMobGameID = keydictonary[kAppID].ToString();
                kAdMobAdUnitID = cMasterPrefs.Instance.AdMobGameID;
            }
            else
            {
                kAdMobAdUnitID = cMasterPrefs.Instance.AdMobGameID;
            }
        }
        // Only the app key is refreshed here; kSuperSonicUserID keeps the value SetKeys gave it.
        if(keyDic.ContainsKey(kSuperSonic))
        {
            keydictonary = keyDic[kSuperSonic] as Dictionary<string, object>;
            if (keydictonary.ContainsKey(kAppID))
            {
                cMasterPrefs.Instance.SuperSonicGameID = keydictonary[kAppID].ToString();
                kSuperSonicAppKey = cMasterPrefs.Instance.SuperSonicGameID;
            }
            else
            {
                kSuperSonicAppKey = cMasterPrefs.Instance.SuperSonicGameID;
            }
        }
        if(keyDic.ContainsKey(kChartBoost))
        {
            keydictonary = keyDic[kChartBoost] as Dictionary<string, object>;
            // Chartboost needs both the id and the secret; otherwise both come from prefs.
            if (keydictonary.ContainsKey(kAppID) && keydictonary.ContainsKey(kAppSceret))
            {
                cMasterPrefs.Instance.ChartBoostGameID = keydictonary[kAppID].ToString();
                cMasterPrefs.Instance.ChartBoostSceretID = keydictonary[kAppSceret].ToString();
                kChartboostAppID = cMasterPrefs.Instance.ChartBoostGameID;
                kChartboostAppSceret = cMasterPrefs.Instance.ChartBoostSceretID;
            }
            else
            {
                kChartboostAppID = cMasterPrefs.Instance.ChartBoostGameID;
                kChartboostAppSceret = cMasterPrefs.Instance.ChartBoostSceretID;
            }
        }

        InitilizeSdks();
    }

    /// <summary>
    /// Configures four networks; the AdMob and SuperSonic keys are stored but not passed on here.
    /// This runs at Start and again after the keys are parsed.
    /// </summary>
    private void InitilizeSdks()
    {
        adColony.ConfigureAdsColony();
        appLovin.ConfigureAppLovin();
        unityAds.ConfigureUnityAds();
        chartboost.ConfigureChartboost();
    }

    /// <summary>
    /// The defaults from SetProrities are replaced only when prefs hold a saved list.
    /// </summary>
    private void LoadFromPrefsIfSaved()
    {
        if (cMasterPrefs.Instance.AdNetworkProritiesSaved != null)
        {
            adNetworkPrority = cMasterPrefs.Instance.AdNetworkProritiesSaved;
        }
    }

    #endregion

    #region Initilisation

    /// <summary>
    /// Google release builds read every key from prefs, which ParsekeyDictionary fills after a
    /// download. Google development builds and Amazon use literal strings. Development builds leave
    /// the Chartboost keys unset, and Amazon sets only the AppLovin and AdColony keys. Any other
    /// platform sets nothing and logs an error.
    /// </summary>
    private void SetKeys()
    {
        if (CoinParty.General.gSimulation.platform == CoinParty.General.gSimulation.Platform.Google)
        {
            if (!CoinParty.General.gSimulation.isDevelopmentBuild)
            {
                kAppLovinSDKKey                         = cMasterPrefs.Instance.AppLovinGameID;
                kSuperSonicAppKey                       = cMasterPrefs.Instance.SuperSonicGameID;
                kSuperSonicUserID                       = SystemInfo.deviceUniqueIdentifier;
                kUnityAds                               = cMasterPrefs.Instance.UnityGameID;
                kAdColonyAppID                          = cMasterPrefs.Instance.AdColonyGameID;
                kIncentivizedAdKey                      = cMasterPrefs.Instance.AdColonyRewardedZoneID;
                kNonIncentivizedAdKey                   = cMasterPrefs.Instance.AdColonyNonRewardedZoneID;
                kAdMobAdUnitID                          = cMasterPrefs.Instance.AdMobGameID;
                kChartboostAppID                        = cMasterPrefs.Instance.ChartBoostGameID;
                kChartboostAppSceret                    = cMasterPrefs.Instance.ChartBoostSceretID;
            }
            else
            {
                kAppLovinSDKKey                         = "YOUR_APPLOVIN_SDK_KEY";
                kSuperSonicAppKey                       = "YOUR_SUPERSONIC_APP_KEY";
                kSuperSonicUserID                       = SystemInfo.deviceUniqueIdentifier;
                kUnityAds                               = "YOUR_UNITY_ADS_GAME_ID";
                kAdColonyAppID                          = "YOUR_ADCOLONY_APP_ID";
                kIncentivizedAdKey                      = "YOUR_ADCOLONY_REWARDED_ZONE_ID";
                kNonIncentivizedAdKey                   = "YOUR_ADCOLONY_NON_REWARDED_ZONE_ID";
                kAdMobAdUnitID                          = "YOUR_ADMOB_AD_UNIT_ID";
            }
        }
        else if (CoinParty.General.gSimulation.platform == CoinParty.General.gSimulation.Platform.Amazon)
        {
            kAppLovinSDKKey                             = "YOUR_APPLOVIN_SDK_KEY";
            kAdColonyAppID                              = "YOUR_AMAZON_ADCOLONY_APP_ID";
            kIncentivizedAdKey                          = "YOUR_AMAZON_ADCOLONY_REWARDED_ZONE_ID";
            kNonIncentivizedAdKey                       = "YOUR_AMAZON_ADCOLONY_NON_REWARDED_ZONE_ID";
        }
        else
        {
            Debug.LogError("Inavlid Platform. Please Verify Platform in gSimulation");
        }

    }

    /// <summary>
    /// Order matters here. Keys must be set before the SDKs are configured. The component
    /// references must exist before InitilizeSdks and PreLoadAds use them. Default priorities must
    /// be in place before the download, so a failed download still has a list to keep.
    /// </summary>
    void Start()
    {
        SetKeys();
        SetProrities();
        SetReference();
        DontDestroyOnLoad(gameObject);
        InitilizeSdks();
        DownloadSettings();
        PreLoadAds();
    }

    #endregion

    #region Accessors and Singleton
    /// <summary>
    /// Outside code cannot construct this class; the instance is found in the scene through
    /// Instance.
    /// </summary>
    private cAdsManager()
    { }

    private static cAdsManager instance;
    /// <summary>
    /// Finds the scene's cAdsManager on first access and caches it; returns null if the scene has
    /// none.
    /// </summary>
    public static cAdsManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(cAdsManager)) as cAdsManager;
            }
            return instance;
        }
    }
    #endregion

    /// <summary>
    /// Reports the placement and reward type recorded by the latest ShowAds call.
    /// </summary>
    public void GiveRewardOnVideoSuccess()
    {
        OnVideoAdFinished(_placement,_rewardType);
    }

    private void NoVideoAvailableToShow()
    {
        cFreeShop.NoVideoAvailable();
    }

    private void NoInternetAccess()
    {
        cFreeShop.NoInternetAccess();
    }

    /// <summary>
    /// Asks only Chartboost and AppLovin to cache videos ahead of time.
    /// </summary>
    public void PreLoadAds()
    {
        chartboost.CacheVideoAds();
        appLovin.CacheRewardedVideo();
    }

    /// <summary>
    /// When the device is unreachable, this shows the free shop's no-internet message and returns
    /// false, which ends ShowAds.
    /// </summary>
    bool CheckInternetAvailablity()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NoInternetAccess();
            return false;
        }
        return true;
    }

    #region Show Ads
    /// <summary>
    /// Appends to the existing list rather than replacing it.
    /// </summary>
    private void SetProrities()
    {
        if (CoinParty.General.gSimulation.platform == CoinParty.General.gSimulation.Platform.Amazon)
        {
            SetAmazonProrities();
        }
        else if (CoinParty.General.gSimulation.platform == CoinParty.General.gSimulation.Platform.Google)
        {
            SetIOSAndroidProrities();
        }
        else
        {
            Debug.Log("Invalid Platform : " + CoinParty.General.gSimulation.platform.ToString());
        }
    }

    /// <summary>
    /// Amazon order: Chartboost rewarded, AppLovin, AdColony rewarded, AdColony non-rewarded,
    /// Chartboost non-rewarded; Unity Ads is not included.
    /// </summary>
    public void SetAmazonProrities()
    {
        adNetworkPrority.Add(ChartboostIncentivise);
        adNetworkPrority.Add(AppLovin);
        adNetworkPrority.Add(AdColonyIncentivise);
        adNetworkPrority.Add(AdColonyNonIncentivise);
        adNetworkPrority.Add(ChartboostNonIncentivise);
    }

    /// <summary>
    /// ChartboostIncentivise sits at positions 0 and 4, so one pass checks it twice.
    /// </summary>
    public void SetIOSAndroidProrities()
    {
        adNetworkPrority.Add(ChartboostIncentivise);
        adNetworkPrority.Add(AppLovin);
        adNetworkPrority.Add(UnityAds);
        adNetworkPrority.Add(AdColonyIncentivise);
        adNetworkPrority.Add(ChartboostIncentivise);
        adNetworkPrority.Add(AdColonyNonIncentivise);
        adNetworkPrority.Add(ChartboostNonIncentivise);
    }

    /// <summary>
    /// Searches this object and its children; a component that is not found leaves its field null.
    /// </summary>
    private void SetReference()
    {
        chartboost = gameObject.GetComponentInChildren<cChartboost>();
        adColony = gameObject.GetComponentInChildren<cAdColony>();
        appLovin = gameObject.GetComponentInChildren<cAppLovin>();
        unityAds = gameObject.GetComponentInChildren<cUnityAds>();
    }

    #region External Call
    /// <summary>
    /// Walks the priorities in order and stops at the first network that starts a video. For
    /// example, with the list [0, 6, 5], Chartboost empty and AppLovin ready, AppLovin is shown and
    /// Unity Ads is never checked. If no network is ready, the free shop's no-video message is
    /// shown.
    /// </summary>
    public void ShowAds(AdPlacement placement, RewardType rewardType)
    {
        // These are saved before the internet check so the later reward callback reports this
        // request.
        _placement = placement;
        _rewardType = rewardType;

        if (!CheckInternetAvailablity())
        {
            return;
        }

        for (int i = 0; i < adNetworkPrority.Count; i++)
        {
            if (ShowAds(adNetworkPrority[i]))
            {
                Debug.Log("Showing Video of " + adNetworkPrority[i]);
                return;
            }
        }

        NoVideoAvailableToShow();
    }
    #endregion

    #region Internal Call
    /// <summary>
    /// Each branch tests the code and that network's readiness together, so a ready video on
    /// another network does not match.
    /// </summary>
    private bool ShowAds(int adNetworkType)
    {
        if (adNetworkType == ChartboostIncentivise && chartboost.isVideoAdsAvailable(eAdType.eIncentivizedVideo))
        {
            chartboost.ShowVideoAds(eAdType.eIncentivizedVideo);
            return true;
        }

        if (adNetworkType == ChartboostNonIncentivise && chartboost.isVideoAdsAvailable(eAdType.eNonIncentivizedVideo))
        {
            chartboost.ShowVideoAds(eAdType.eNonIncentivizedVideo);
            return true;
        }
        
        if (adNetworkType == AdColonyIncentivise && adColony.isVideoAdAvailable(eAdType.eIncentivizedVideo))
        {
            adColony.ShowVideoAds(eAdType.eIncentivizedVideo);
            return true;
        }

        if (adNetworkType == AdColonyNonIncentivise && adColony.isVideoAdAvailable(eAdType.eNonIncentivizedVideo))
        {
            adColony.ShowVideoAds(eAdType.eNonIncentivizedVideo);
            return true;
        }
        
        if(adNetworkType == AppLovin && appLovin.isVideoAdAvailable())
        {
            appLovin.ShowVideoAds();
            return true;
        }

        if (adNetworkType == UnityAds && unityAds.isVideoAdAvailable())
        {
            unityAds.ShowVideoAds();
            return true;
        }
        return false;
    }
    #endregion

    #region Check If Available
    /// <summary>
    /// Makes the same walk as ShowAds but shows nothing and no no-internet message; returns true at
    /// the first listed network with a ready video.
    /// </summary>
    public bool isVideoAdsAvailable()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            return false;
        }

        for (int i = 0; i < adNetworkPrority.Count; i++)
        {
            if (CheckAvailablity(adNetworkPrority[i]))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Its branches must match those of ShowAds(int), or an ad reported as available might not be
    /// shown.
    /// </summary>
    private bool CheckAvailablity(int adNetworkType)
    {
        if (adNetworkType == ChartboostIncentivise && chartboost.isVideoAdsAvailable(eAdType.eIncentivizedVideo))
        {
            return true;
        }

        if (adNetworkType == ChartboostNonIncentivise && chartboost.isVideoAdsAvailable(eAdType.eNonIncentivizedVideo))
        {
            return true;
        }

        if (adNetworkType == AdColonyIncentivise && adColony.isVideoAdAvailable(eAdType.eIncentivizedVideo))
        {
            return true;
        }

        if (adNetworkType == AdColonyNonIncentivise && adColony.isVideoAdAvailable(eAdType.eNonIncentivizedVideo))
        {
            return true;
        }

        if (adNetworkType == AppLovin && appLovin.isVideoAdAvailable())
        {
            return true;
        }

        if (adNetworkType == UnityAds && unityAds.isVideoAdAvailable())
        {
            return true;
        }

        return false;
    }
    #endregion
    #endregion
    #endregion
}
