using UnityEngine;

/// <summary>
/// The HUD's dialogs: the purchase waiter and the store's notices. One shows at a time: a notice
/// replaces the waiter. Their objects are in pHudDialogsReferences.
/// </summary>
public static class cHudDialogs
{
    /// <summary>
    /// The dialog on display.
    /// </summary>
    public static mHudDialogs.DialogId currentDialogId = mHudDialogs.DialogId.none;

    private static pHudDialogsReferences Refs
    {
        get { return GameObject.Find("HudDialogsReferences").GetComponent<pHudDialogsReferences>(); }
    }

    /// <summary>
    /// The object of a dialog; null for none and the karma dialog, which are not shown here.
    /// </summary>
    private static GameObject DialogObject(pHudDialogsReferences refs, mHudDialogs.DialogId id)
    {
        switch (id)
        {
            case mHudDialogs.DialogId.waiter: return refs.waiter;
            case mHudDialogs.DialogId.network: return refs.networkDialog;
            case mHudDialogs.DialogId.enableIOSPayments: return refs.enableIOSPaymentsDialog;
            case mHudDialogs.DialogId.error: return refs.errorDialog;
            case mHudDialogs.DialogId.googleLoginError: return refs.googleLoginErrorDialog;
            default: return null;
        }
    }

    /// <summary>
    /// Hides the dialog on display and shows the given one.
    /// </summary>
    private static void Show(mHudDialogs.DialogId id)
    {
        pHudDialogsReferences refs = Refs;
        NGUITools.SetActive(DialogObject(refs, currentDialogId), false);
        NGUITools.SetActive(DialogObject(refs, id), true);
        currentDialogId = id;
    }

    #region Waiter
    /// <summary>
    /// Shows the waiter that blocks input during a purchase.
    /// </summary>
    public static void EnableWaiter()
    {
        Show(mHudDialogs.DialogId.waiter);
    }

    public static void DisableWaiter()
    {
        NGUITools.SetActive(Refs.waiter, false);
        if (currentDialogId == mHudDialogs.DialogId.waiter)
        {
            currentDialogId = mHudDialogs.DialogId.none;
        }
    }
    #endregion

    #region Store notices
    public static void ShowNetworkDialog()
    {
        Show(mHudDialogs.DialogId.network);
    }

    public static void ShowEnableIOSPaymentsDialog()
    {
        Show(mHudDialogs.DialogId.enableIOSPayments);
    }

    public static void ShowErrorDialog()
    {
        Show(mHudDialogs.DialogId.error);
    }

    public static void ShowGoogleLoginError()
    {
        Show(mHudDialogs.DialogId.googleLoginError);
    }
    #endregion

    #region Karma dialog
    /// <summary>
    /// Refreshes the karma dialog's buy button after the potion count changed: it shows only
    /// while the player has no potion.
    /// </summary>
    public static void UpdateKarmaDlgBuyBtn()
    {
        NGUITools.SetActive(Refs.karmaDlgBuyBtn, cMasterPrefs.Instance.InstantKarmaCount <= 0);
    }
    #endregion
}
