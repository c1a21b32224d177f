using System.Collections.Generic;

/// <summary>
/// Spawns coins, prizes and zombies onto the table from the templates in pInactiveReferences.
/// </summary>
public static class cSpawner
{
    /// <summary>
    /// Warns that the table is close to the zombie trigger.
    /// </summary>
    public static void ShowZombieWarning()
    {
    }

    /// <summary>
    /// Drops the given prizes.
    /// </summary>
    public static void MultiPrizeSpawn(List<int> prizeIds)
    {
    }

    /// <summary>
    /// Drops the given special coins.
    /// </summary>
    public static void MultiSpecialSpawn(List<int> coinIds)
    {
    }

    /// <summary>
    /// Drops the given number of coins at once.
    /// </summary>
    public static void MultiBlitzSpawn(int count)
    {
    }
}
