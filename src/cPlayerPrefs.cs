/// <summary>
/// The older saved player format, read once to convert it into cMasterPrefs.
/// </summary>
public static class cPlayerPrefs
{
    /// <summary>
    /// Loads the older saved values, if any.
    /// </summary>
    public static void LoadOldPrefsFromDisk()
    {
    }
}
