/// <summary>
/// The play screen's HUD: balances, counters, XP, karma and their animations.
/// </summary>
public static class cHud
{
    #region Coins and regen
    public static void SetCoinText(string text)
    {
    }

    /// <summary>
    /// Shows the regen countdown.
    /// </summary>
    public static void SetCounterText(int count)
    {
    }

    public static void PlayRegenAnimation()
    {
    }

    /// <summary>
    /// Plays the animation for a regen refused at the cap.
    /// </summary>
    public static void PlayRegenAnimationMax()
    {
    }

    public static void UpdateLimiterIcons(int limiterCount)
    {
    }

    public static void GlowCoinCounter()
    {
    }
    #endregion

    #region Score and prizes
    public static void UpdateCoinScore()
    {
    }

    public static void UpdatePrizeDropperBar()
    {
    }
    #endregion

    #region XP
    /// <summary>
    /// Shows the level-up with the new level.
    /// </summary>
    public static void LevelUp(string level)
    {
    }

    public static void UpdateXP()
    {
    }
    #endregion

    #region Karma and potions
    public static void UpdateKarmaFill(bool animate)
    {
    }

    public static void GlowKarmaBar()
    {
    }

    public static void UpdatePotionCount()
    {
    }
    #endregion
}
