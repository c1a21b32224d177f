/// <summary>
/// Which screen is on display, which screen opened the current one, and where to return on close.
/// </summary>
public static class cUI
{
    #region Screens
    /// <summary>
    /// The game's screens.
    /// </summary>
    public enum UI
    {
        none,
        mainMenu,
        shop,
        slotMachine,
        grandWheel,
        potion
    }
    #endregion

    #region State
    /// <summary>
    /// The screen on display: the main menu over the table from the start.
    /// </summary>
    public static UI activeId = UI.mainMenu;

    /// <summary>
    /// The screen that opened the current one.
    /// </summary>
    public static UI sender = UI.none;

    /// <summary>
    /// The screen to go back to when the current one closes.
    /// </summary>
    public static UI redirectOnCloseUI = UI.none;
    #endregion
}
