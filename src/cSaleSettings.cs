/*
 * Keeps the weekend-sale flag current. Start seeds the static isWeekendSale from prefs, then
 * downloads the platform settings file and polls it once per frame for up to TIME_OUT frames. On
 * success, general_settings.is_weekend_sale is stored in both the static field and prefs. On an
 * error or a timeout, the value saved in prefs is reloaded.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using CoinParty.Utils;

public class cSaleSettings : MonoBehaviour
{
    #region Constants
    private const float TIME_OUT = 20000;
    private const string GENERAL_SETTINGS_KEY = "general_settings";
    private const string Key_Is_Weekend_Sale = "is_weekend_sale";
    #endregion

    #region Variables

    private float timeElapsed;
    /// <summary>
    /// Static, so code can read it without a reference; it holds the prefs value from Start until
    /// the download finishes.
    /// </summary>
    public static int isWeekendSale = 0;
    #endregion

    #region Methods
    void Start()
    {
        // Seeding before the download means the saved value applies at once and stays when there
        // is no network.
        isWeekendSale = cMasterPrefs.Instance.SaleServerCheck;
        DownloadSettings();
    }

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
            SettingsDownloadSuccess(request);
        else
        {
            Debug.LogError(request.error);
            LoadFromPrefsIfSaved();
        }
        request.Dispose();
    }

    private void LoadFromPrefsIfSaved()
    {
         isWeekendSale = cMasterPrefs.Instance.SaleServerCheck;
         Debug.Log("Loaded From Prefs");
    }

    private void SettingsDownloadSuccess(WWW request)
    {
        Debug.Log("SettingsDownloadSuccess");
        Dictionary<string,object> dic = cUtils.GetResponseDict(request.text);
        if (dic!=null&&dic.ContainsKey(GENERAL_SETTINGS_KEY))
        {
            // A missing general_settings section or is_weekend_sale key leaves the prefs value in
            // place.
            ParsekeyDictionary(dic[GENERAL_SETTINGS_KEY] as Dictionary<string, object>);
        }
    }

    private void ParsekeyDictionary(Dictionary<string, object> keyDic)
    {
        if (keyDic.ContainsKey(Key_Is_Weekend_Sale))
        {
            // Convert.ToInt32 turns a boxed number such as a long 1 into 1.
            isWeekendSale = Convert.ToInt32(keyDic[Key_Is_Weekend_Sale]);
            cMasterPrefs.Instance.SaleServerCheck = isWeekendSale;
        }
    }
    #endregion
}
