using UnityEngine;

/// <summary>
/// The main menu dialog; its widgets are in pMenuRefs, under the object "MenuRefs".
/// </summary>
public static class cMainMenu
{
    /// <summary>
    /// Shows the menu dialog with the current level and balances.
    /// </summary>
    public static void ShowMenuDialog()
    {
        pMenuRefs refs = GameObject.Find("MenuRefs").GetComponent<pMenuRefs>();
        refs.level.text = cMasterPrefs.Instance.Level.ToString();
        refs.coins.text = cMasterPrefs.Instance.Coins.ToString();
        refs.bucks.text = cMasterPrefs.Instance.Dollars.ToString();
        refs.spinTokens.text = cMasterPrefs.Instance.SpinTokens.ToString();
        refs.goldbars.text = cMasterPrefs.Instance.GoldBars.ToString();
        refs.potions.text = cMasterPrefs.Instance.InstantKarmaCount.ToString();
    }
}
