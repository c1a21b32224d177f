using System.Collections;
using CoinParty.General;
using UnityEngine;

/// <summary>
/// The play screen's HUD: balances, counters, XP, karma and their animations, shown on the widgets
/// of pHudReferences.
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
    /// The karma fill the bar moves to; an animation towards an older fill stops.
    /// </summary>
    static float karmaTarget;

    /// <summary>
    /// The HUD's references, looked up when first needed in the scene.
    /// </summary>
    static pHudReferences References
    {
        get
        {
            if (references == null)
            {
                references = GameObject.Find("HudReferences").GetComponent<pHudReferences>();
            }
            return references;
        }
    }

    #region Coins and regen
    public static void SetCoinText(string text)
    {
        References.coins.text = text;
    }

    /// <summary>
    /// Shows the regen countdown.
    /// </summary>
    public static void SetCounterText(int count)
    {
        References.regenCounter.text = count.ToString();
    }

    public static void PlayRegenAnimation()
    {
        Play(References.regenAnimation);
    }

    /// <summary>
    /// Plays the animation for a regen refused at the cap.
    /// </summary>
    public static void PlayRegenAnimationMax()
    {
        Play(References.regenMaxAnimation);
    }

    /// <summary>
    /// Shows one icon per drop left.
    /// </summary>
    public static void UpdateLimiterIcons(int limiterCount)
    {
        for (int i = 0; i < References.limiterIcons.Length; i++)
        {
            NGUITools.SetActive(references.limiterIcons[i], i < limiterCount);
        }
    }

    public static void GlowCoinCounter()
    {
        Glow(References.coinGlow);
    }
    #endregion

    #region Score and prizes
    public static void UpdateCoinScore()
    {
        References.coinScore.text = cMasterPrefs.Instance.CoinScore.ToString();
    }

    public static void UpdatePrizeDropperBar()
    {
        References.prizeDropperBar.value = (float)cMasterPrefs.Instance.PrizeDropperCoins / gEconomy.coinSettings.prizeDropperCoins;
    }
    #endregion

    #region XP
    /// <summary>
    /// Shows the level-up with the new level.
    /// </summary>
    public static void LevelUp(string level)
    {
        References.level.text = level;
        references.levelUpLabel.text = level;
        NGUITools.SetActive(references.levelUp, true);
    }

    /// <summary>
    /// Shows the XP towards the next level, with a glow unless XP was muted just now.
    /// </summary>
    public static void UpdateXP()
    {
        References.xpBar.value = (float)cMasterPrefs.Instance.XP / cData.GetXPForNextLevel();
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
        float target = karmaTarget = cTableCurrentKarmas.GetKarmaFillForCurrentTable() / gEconomy.generalSettings.maxKarma;
        if (!animate)
        {
            References.karmaFill.value = target;
            return;
        }
        References.StartCoroutine(MoveKarmaFill(references.karmaFill, target));
    }

    public static void GlowKarmaBar()
    {
        Glow(References.karmaGlow);
    }

    public static void UpdatePotionCount()
    {
        References.potions.text = cMasterPrefs.Instance.InstantKarmaCount.ToString();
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
        while (target == karmaTarget && Mathf.Abs(bar.value - target) > 0.001f)
        {
            bar.value += (target - bar.value) * kKarmaFillSpeed;
            yield return 0;
        }
        if (target == karmaTarget)
        {
            bar.value = target;
        }
    }
    #endregion
}
