/// <summary>
/// The HUD's dialogs: the purchase waiter and the store's notices.
/// </summary>
public static class cHudDialogs
{
    /// <summary>
    /// The dialog on display.
    /// </summary>
    public static mHudDialogs.DialogId currentDialogId = mHudDialogs.DialogId.none;

    #region Waiter
    /// <summary>
    /// Shows the waiter that blocks input during a purchase.
    /// </summary>
    public static void EnableWaiter()
    {
    }

    public static void DisableWaiter()
    {
    }
    #endregion

    #region Store notices
    public static void ShowNetworkDialog()
    {
    }

    public static void ShowEnableIOSPaymentsDialog()
    {
    }

    public static void ShowErrorDialog()
    {
    }

    public static void ShowGoogleLoginError()
    {
    }
    #endregion

    #region Karma dialog
    /// <summary>
    /// Refreshes the karma dialog's buy button after the potion count changed.
    /// </summary>
    public static void UpdateKarmaDlgBuyBtn()
    {
    }
    #endregion
}
