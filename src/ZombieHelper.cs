/// <summary>
/// State of the zombie sequence.
/// </summary>
public static class ZombieHelper
{
    /// <summary>
    /// True while the zombie warning (cSpawner.ShowZombieWarning), the zombie death animation or the
    /// surprise sequence runs.
    /// </summary>
    public static bool busy = false;
}
