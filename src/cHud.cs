using System.Collections;
using CoinParty.General;
using UnityEngine;

/// <summary>
/// The play screen's HUD: balances, counters, XP, karma and their animations, shown on the widgets
/// of pHudReferences. With no HUD in the scene the calls do nothing.
/// </summary>
public static class cHud
{
    /// <summary>
    /// Seconds a glow stays on.
    /// </summary>
    const float kGlowTime = 0.5f;
    /// <summary>
    /// Seconds after MuteXP during which the XP glow does not play.
    /// </summary>
    const float kXPMuteTime = 1f;
    /// <summary>
    /// Share of the gap to its target the karma bar closes each frame while animating.
    /// </summary>
    const float kKarmaFillSpeed = 0.2f;

    static pHudReferences references;

    /// <summary>
    /// The HUD's references, looked up when first needed in the scene; null with no HUD.
    /// </summary>
    static pHudReferences References
    {
        get
        {
            if (references == null)
            {
                GameObject hud = GameObject.Find("HudReferences");
                references = hud == null ? null : hud.GetComponent<pHudReferences>();
            }
            return references;
        }
    }

    #region Coins and regen
    public static void SetCoinText(string text)
    {
        if (References == null) return;
        references.coins.text = text;
    }

    /// <summary>
    /// Shows the regen countdown.
    /// </summary>
    public static void SetCounterText(int count)
    {
        if (References == null) return;
        references.regenCounter.text = count.ToString();
    }

    public static void PlayRegenAnimation()
    {
        if (References == null) return;
        Play(references.regenAnimation);
    }

    /// <summary>
    /// Plays the animation for a regen refused at the cap.
    /// </summary>
    public static void PlayRegenAnimationMax()
    {
        if (References == null) return;
        Play(references.regenMaxAnimation);
    }

    /// <summary>
    /// Shows one icon per drop left.
    /// </summary>
    public static void UpdateLimiterIcons(int limiterCount)
    {
        if (References == null) return;
        for (int i = 0; i < references.limiterIcons.Length; i++)
        {
            NGUITools.SetActive(references.limiterIcons[i], i < limiterCount);
        }
    }

    public static void GlowCoinCounter()
    {
        if (References == null) return;
        Glow(references.coinGlow);
    }
    #endregion

    #region Score and prizes
    public static void UpdateCoinScore()
    {
        if (References == null) return;
        references.coinScore.text = cMasterPrefs.Instance.CoinScore.ToString();
    }

    public static void UpdatePrizeDropperBar()
    {
        if (References == null) return;
        references.prizeDropperBar.value = (float)cMasterPrefs.Instance.PrizeDropperCoins / gEconomy.coinSettings.prizeDropperCoins;
    }
    #endregion

    #region XP
    /// <summary>
    /// Shows the level-up with the new level.
    /// </summary>
    public static void LevelUp(string level)
    {
        if (References == null) return;
        references.level.text = level;
        references.levelUpLabel.text = level;
        NGUITools.SetActive(references.levelUp, true);
    }

    /// <summary>
    /// Shows the XP towards the next level, with a glow unless XP was muted just now.
    /// </summary>
    public static void UpdateXP()
    {
        if (References == null) return;
        references.xpBar.value = (float)cMasterPrefs.Instance.XP / cData.GetXPForNextLevel();
        if (Time.time - gSimulation.xpMuteStamp > kXPMuteTime)
        {
            Glow(references.xpGlow);
        }
    }
    #endregion

    #region Karma and potions
    /// <summary>
    /// Shows the current table's karma; animated, the bar moves to it over a few frames.
    /// </summary>
    public static void UpdateKarmaFill(bool animate)
    {
        if (References == null) return;
        float target = cTableCurrentKarmas.GetKarmaFillForCurrentTable() / gEconomy.generalSettings.maxKarma;
        if (!animate)
        {
            references.karmaFill.value = target;
            return;
        }
        references.StartCoroutine(MoveKarmaFill(references.karmaFill, target));
    }

    public static void GlowKarmaBar()
    {
        if (References == null) return;
        Glow(references.karmaGlow);
    }

    public static void UpdatePotionCount()
    {
        if (References == null) return;
        references.potions.text = cMasterPrefs.Instance.InstantKarmaCount.ToString();
    }
    #endregion

    #region Animations
    /// <summary>
    /// Plays a sprite animation from its first frame.
    /// </summary>
    static void Play(UISpriteAnimation animation)
    {
        animation.enabled = true;
        animation.Reset();
    }

    /// <summary>
    /// Shows a glow for kGlowTime.
    /// </summary>
    static void Glow(GameObject glow)
    {
        NGUITools.SetActive(glow, true);
        references.StartCoroutine(HideAfter(glow, Time.time + kGlowTime));
    }

    static IEnumerator HideAfter(GameObject glow, float time)
    {
        while (Time.time < time)
        {
            yield return 0;
        }
        NGUITools.SetActive(glow, false);
    }

    static IEnumerator MoveKarmaFill(UISlider bar, float target)
    {
        while (Mathf.Abs(bar.value - target) > 0.001f)
        {
            bar.value += (target - bar.value) * kKarmaFillSpeed;
            yield return 0;
        }
        bar.value = target;
    }
    #endregion
}
