/// <summary>
/// Upgrade levels of the chips and power-ups, kept in cMasterPrefs.
/// </summary>
public static class cUpgradesData
{
    /// <summary>
    /// Level, from 1, of the upgrade of the given type and id (ids count from 1).
    /// </summary>
    public static int GetUpgradeLevel(UpgradeType type, int id)
    {
        return System.Math.Max(1, cMasterPrefs.Instance.UpgradeLevels[(int)type][id - 1]);
    }
}
