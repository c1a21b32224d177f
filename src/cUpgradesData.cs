/// <summary>
/// Upgrade levels of the chips and power-ups.
/// </summary>
public static class cUpgradesData
{
    /// <summary>
    /// Level of the upgrade of the given type and id.
    /// </summary>
    public static int GetUpgradeLevel(UpgradeType type, int id)
    {
        return 0;
    }
}
