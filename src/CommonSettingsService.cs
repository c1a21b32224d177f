/*
 * Loads a common settings file at startup and can move the game's server URLs to a fallback base.
 * Start downloads the file only when the network is available. The download is polled once per
 * frame for up to TIME_OUT frames. On success, SettingsDownloadSuccess reads "url_fallback" into
 * fallbackUrl, and UpdateGameUrls then rewrites the base URL and each derived URL in gConstants
 * and saves the value to prefs. On an error or a timeout, the fallback URL saved in prefs is
 * applied instead.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CommonSettingsService : MonoBehaviour {

    #region Constants
    /// <summary>
    /// This counts frames, not milliseconds, because ExecuteRequest adds one per frame; 20000
    /// frames is about 333 seconds at 60 fps.
    /// </summary>
    private const float TIME_OUT = 20000;
    private const string FallBackUrlKey = "url_fallback";
    #endregion

    #region Variables
    private float timeElapsed;
    private string fallbackUrl;
    #endregion

    #region Methods
    void Start()
    {
        DownloadSettings();
    }

    private void DownloadSettings()
    {
        // With no network nothing runs, not even the prefs fallback, so gConstants keep the URLs
        // they already had.
        if (CoinParty.Utils.cUtils.IsNetWorkAvailable())
        {
            string url = "https://settings.example/settings_common.txt";
            WWW www = new WWW(url);
            timeElapsed = 0;
            StartCoroutine(ExecuteRequest(www));
        }
    }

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
                Debug.LogError("ERROR!! Sale settings call timed out");
                isTimedOut = true;
                break;
            }
        }
        if (!isTimedOut && request.error == null)
        {
            SettingsDownloadSuccess(request);
            // This must follow SettingsDownloadSuccess, which sets fallbackUrl; if the response
            // had no "url_fallback" key, fallbackUrl stays null and no URL changes.
            UpdateGameUrls();
        }
        else
        {
            Debug.LogError(request.error);
            // The URL saved by an earlier successful run is applied here, so a failed download
            // still reaches the fallback server.
            LoadFromPrefsIfSaved();
        }
        request.Dispose();
    }

    private void LoadFromPrefsIfSaved()
    {
        if (cMasterPrefs.Instance.FallBackUrl != null)
        {
            fallbackUrl = cMasterPrefs.Instance.FallBackUrl;

            CoinParty.General.gConstants.BASE_URL = fallbackUrl;
            CoinParty.General.gConstants.SERVER_URL_USER = fallbackUrl + "us/";
            CoinParty.General.gConstants.SERVER_URL_IAP = fallbackUrl + "iap/ins_iap";
            CoinParty.General.gConstants.SERVER_URL_IAP_SUBMISSION = fallbackUrl + "iap/credit_transaction";
            CoinParty.General.gConstants.SEND_DEVICE_TOKEN_URL = fallbackUrl + "notificationsetting/save_device_token";
        }
    }

    private void SettingsDownloadSuccess(WWW request)
    {
        Dictionary<string,object> dic = CoinParty.Utils.cUtils.GetResponseDict(request.text);
        if (dic!=null&&dic.ContainsKey(FallBackUrlKey))
        {
            fallbackUrl = dic[FallBackUrlKey].ToString();
        }
    }

    private void UpdateGameUrls()
    {
        // When the URL already equals BASE_URL, nothing is rewritten and prefs are not written
        // again.
        if (fallbackUrl != null && !fallbackUrl.Equals(CoinParty.General.gConstants.BASE_URL))
        {
            CoinParty.General.gConstants.BASE_URL = fallbackUrl;
            CoinParty.General.gConstants.SERVER_URL_USER = fallbackUrl + "us/";
            CoinParty.General.gConstants.SERVER_URL_IAP = fallbackUrl + "iap/ins_iap";
            CoinParty.General.gConstants.SERVER_URL_IAP_SUBMISSION = fallbackUrl + "iap/credit_transaction";
            CoinParty.General.gConstants.SEND_DEVICE_TOKEN_URL = fallbackUrl + "notificationsetting/save_device_token";
            cMasterPrefs.Instance.FallBackUrl = fallbackUrl;
        }
    }
    #endregion
}
