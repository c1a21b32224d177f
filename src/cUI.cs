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
        potion,
        quest,
        prizes,
        coinLab,
        options
    }
    #endregion

    #region State
    /// <summary>
    /// The screen on display.
    /// </summary>
    public static UI activeId = UI.none;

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
