/*
 * Each time the dialog is enabled or the app resumes, it shows exactly one of four ways to get
 * more coins, hiding the others first.
 */
using UnityEngine;

public class cNeedMoreCoinsDailog : MonoBehaviour
{

    public GameObject video_dlg;
    public GameObject wheel_dlg;
    public GameObject slot_dlg;
    public GameObject buy_Coins_dlg;
    
	void OnEnable ()
    {


        Debug.LogWarning("Opening get more coin");

        ManageUI();
    }

    public void ManageUI()
    {
        // If any dialog reference is unassigned, the update stops and the current dialogs stay as
        // they are.
        if(video_dlg == null|| wheel_dlg ==null|| slot_dlg ==null|| buy_Coins_dlg ==null)
        {
            Debug.LogWarning("I m returning due to null");
            return;
        }
        DisableAllUIDlgForFreeCoins();
        // Checked in order, first match wins. Video shows when an ad is ready or coins are at
        // zero. Otherwise the wheel shows with at least one spin token, then the slot with at
        // least ten gold bars, and else the purchase dialog.
        if(cAdsManager.Instance.isVideoAdsAvailable())
        {
            video_dlg.SetActive(true);
        }
        else if(cMasterPrefs.Instance.Coins == 0)
        {
            video_dlg.SetActive(true);
        }
        else if (cMasterPrefs.Instance.SpinTokens >= 1)
        {
            wheel_dlg.SetActive(true);
        }
        else if (cMasterPrefs.Instance.GoldBars >= 10)
        {
            slot_dlg.SetActive(true);
        }
        else
        {
            buy_Coins_dlg.SetActive(true);
        }
    }

    void DisableAllUIDlgForFreeCoins()
    {
        video_dlg.SetActive(false);
        wheel_dlg.SetActive(false);
        slot_dlg.SetActive(false);
        buy_Coins_dlg.SetActive(false);
    }
    void OnApplicationPause(bool pauseStatus)
    {
        if(!pauseStatus)
        {
            Debug.LogWarning("Resume Application");
            ManageUI();
        }
    }
}
