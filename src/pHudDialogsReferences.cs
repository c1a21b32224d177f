using UnityEngine;

/// <summary>
/// References to the HUD's dialogs, found by cHudDialogs under the object "HudDialogsReferences".
/// </summary>
public class pHudDialogsReferences : MonoBehaviour
{
    #region Dialogs
    /// <summary>
    /// Blocks input while a purchase waits for the store.
    /// </summary>
    public GameObject waiter;
    public GameObject networkDialog;
    public GameObject enableIOSPaymentsDialog;
    public GameObject errorDialog;
    public GameObject googleLoginErrorDialog;
    #endregion

    #region Karma dialog
    /// <summary>
    /// The karma dialog's button that buys a potion.
    /// </summary>
    public GameObject karmaDlgBuyBtn;
    #endregion
}
