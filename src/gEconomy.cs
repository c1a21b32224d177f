/// <summary>
/// The economy figures loaded from the economy file at launch.
/// </summary>
public static class gEconomy
{
    /// <summary>
    /// Default balances and karma limits.
    /// </summary>
    public static mGeneralSettings generalSettings;

    public static mCoinSettings coinSettings;

    public static mSpecialCoinSettings specialCoinSettings;
}
