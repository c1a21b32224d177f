using UnityEngine;

/// <summary>
/// The pop-ups shown where a coin is collected; xRatio is the coin's place across the table,
/// 0 to 1. Objects come from pBlastOutReferences; each counter object holds a UILabel.
/// </summary>
public static class cBlastOuts
{
    /// <summary>
    /// Width the blast-outs spread over across the table, in HUD units.
    /// </summary>
    const float kTableWidth = 400f;
    /// <summary>
    /// Seconds within which coins collected one after another build a combo.
    /// </summary>
    const float kComboWindow = 0.5f;

    static pBlastOutReferences references;
    static int comboCount;
    static float lastCoinTime;

    static pBlastOutReferences References
    {
        get
        {
            if (references == null)
            {
                references = GameObject.Find("BlastOutReferences").GetComponent<pBlastOutReferences>();
            }
            return references;
        }
    }

    #region Coins
    /// <summary>
    /// Shows a plain coin's blast out; true when the coin is taken by a super blast out deal, which
    /// no coin here is. Coins collected within kComboWindow of the one before build a combo: the
    /// first shows the single, the second the double, the third and later the triple coin.
    /// </summary>
    public static bool CoinUp(float xRatio)
    {
        comboCount = Time.time - lastCoinTime <= kComboWindow ? comboCount + 1 : 1;
        lastCoinTime = Time.time;
        pBlastOutReferences refs = References;
        Place(refs.boCoinUpContainer, xRatio);
        NGUITools.SetActiveSelf(refs.boCoin, comboCount == 1);
        NGUITools.SetActiveSelf(refs.boDoubleCoin, comboCount == 2);
        NGUITools.SetActiveSelf(refs.boTripeCoin, comboCount >= 3);
        return false;
    }

    public static void Coin25Up(float xRatio)
    {
        Place(References.Coins25Container, xRatio);
        NGUITools.SetActive(references.boCoins25, true);
    }
    #endregion

    #region Special coins
    public static void SpinTokenUp(float xRatio, string count)
    {
        Show(References.boSpinTokenContainer, references.boSpinTokenCounter, xRatio, count);
    }

    public static void BonusCoinUp(float xRatio, string count)
    {
        Show(References.boBonusCoinContainer, references.boBonusCoinCounter, xRatio, count);
    }

    public static void PremiumCoinUp(float xRatio, string count)
    {
        Show(References.boPremiumCoinContainer, references.boPremiumCoinCounter, xRatio, count);
    }

    public static void XPCoinUp(float xRatio, string count)
    {
        Show(References.boXPCoinContainer, references.boXPCoinCounter, xRatio, count);
    }

    public static void KarmaCoinUp(float xRatio, string count)
    {
        Show(References.boKarmaCoinContainer, references.boKarmaCoinCounter, xRatio, count);
    }

    public static void PrizeCoinUp(float xRatio, string count)
    {
        Show(References.boPrizeCoinContainer, references.boPrizeCoinCounter, xRatio, count);
    }

    public static void PotionUp(float xRatio, string count)
    {
        Show(References.potionContainer, references.potionCounter, xRatio, count);
        NGUITools.SetActive(references.Potion, true);
    }

    public static void JokerCoinUp(float xRatio, string count)
    {
        Show(References.boJokerCoinContainer, references.boJokerCoinCounter, xRatio, count);
    }

    public static void BlitzCoinUp(float xRatio, string count)
    {
        Show(References.boBlitzCoinContainer, references.boBlitzCoinCounter, xRatio, count);
    }

    public static void PortalCoinUp(float xRatio, string count)
    {
        Show(References.boPortalCoinContainer, references.boPortalCoinCounter, xRatio, count);
    }

    public static void CometCoinUp(float xRatio, string count)
    {
        Show(References.boCometCoinContainer, references.boCometCoinCounter, xRatio, count);
    }

    public static void PrizeWonUp(float xRatio, string count)
    {
        Show(References.boPrizeWonContainer, references.boPrizeWonCounter, xRatio, count);
    }
    #endregion

    #region Display
    /// <summary>
    /// Shows a blast-out at the coin's place with its count on the counter's label.
    /// </summary>
    static void Show(GameObject container, GameObject counter, float xRatio, string count)
    {
        Place(container, xRatio);
        counter.GetComponent<UILabel>().text = count;
    }

    /// <summary>
    /// Moves a blast-out across the table to xRatio and shows it.
    /// </summary>
    static void Place(GameObject container, float xRatio)
    {
        Vector3 position = container.transform.localPosition;
        container.transform.localPosition = new Vector3((xRatio - 0.5f) * kTableWidth, position.y, position.z);
        NGUITools.SetActive(container, true);
    }
    #endregion
}
