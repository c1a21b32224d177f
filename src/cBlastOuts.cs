/// <summary>
/// The pop-ups shown where a coin is collected; xRatio is the coin's place across the table,
/// 0 to 1. Objects come from pBlastOutReferences.
/// </summary>
public static class cBlastOuts
{
    #region Coins
    /// <summary>
    /// Shows a plain coin's blast out; true when the coin is taken by a super blast out deal.
    /// </summary>
    public static bool CoinUp(float xRatio)
    {
        return false;
    }

    public static void Coin25Up(float xRatio)
    {
    }
    #endregion

    #region Special coins
    public static void SpinTokenUp(float xRatio, string count)
    {
    }

    public static void BonusCoinUp(float xRatio, string count)
    {
    }

    public static void PremiumCoinUp(float xRatio, string count)
    {
    }

    public static void XPCoinUp(float xRatio, string count)
    {
    }

    public static void KarmaCoinUp(float xRatio, string count)
    {
    }

    public static void PrizeCoinUp(float xRatio, string count)
    {
    }

    public static void PotionUp(float xRatio, string count)
    {
    }

    public static void JokerCoinUp(float xRatio, string count)
    {
    }

    public static void BlitzCoinUp(float xRatio, string count)
    {
    }

    public static void PortalCoinUp(float xRatio, string count)
    {
    }

    public static void CometCoinUp(float xRatio, string count)
    {
    }

    public static void PrizeWonUp(float xRatio, string count)
    {
    }
    #endregion
}
