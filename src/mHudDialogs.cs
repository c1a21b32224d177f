/// <summary>
/// Identifiers of the HUD dialogs.
/// </summary>
public class mHudDialogs
{
    /// <summary>
    /// The HUD dialogs; none when no dialog is open.
    /// </summary>
    public enum DialogId
    {
        none,
        waiter,
        network,
        enableIOSPayments,
        error,
        googleLoginError
    }
}
