/// <summary>
/// The main menu dialog; its widgets are in pMenuRefs.
/// </summary>
public static class cMainMenu
{
    /// <summary>
    /// Shows the menu dialog with the current balances.
    /// </summary>
    public static void ShowMenuDialog()
    {
    }
}
