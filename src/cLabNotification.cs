using UnityEngine;

/// <summary>
/// The notification pop-ups; their objects are in pLabNotifications.
/// </summary>
public static class cLabNotification
{
    private static pLabNotifications refs;

    /// <summary>
    /// Finds the pop-ups and puts them in their starting state: tweens still, no offer shown.
    /// </summary>
    public static void Initialize()
    {
        refs = GameObject.Find("LabNotifications").GetComponent<pLabNotifications>();
        refs.tween.enabled = false;
        refs.tweenOfferNotification.enabled = false;
        ShowOffer(null);
    }

    /// <summary>
    /// Shows the pop-up for a reward of the given amount and kind.
    /// </summary>
    public static void showOfferNotification(int amount, RewardType rewardType)
    {
        GameObject offer = null;
        UILabel count = null;
        switch (rewardType)
        {
            case RewardType.Coins:
                offer = refs.coinsOffer;
                count = refs.coinsCount;
                break;
            case RewardType.Bucks:
                offer = refs.bucksOffer;
                count = refs.bucksCount;
                break;
            case RewardType.SpinTokens:
                offer = refs.tokensOffer;
                count = refs.tokenCount;
                break;
            case RewardType.GoldBars:
                offer = refs.goldbarsOffer;
                count = refs.goldBarCount;
                break;
            case RewardType.Potions:
                offer = refs.potionsOffer;
                count = refs.potionCount;
                break;
        }

        count.text = amount.ToString();
        ShowOffer(offer);
        refs.tweenOfferNotification.Reset();
        refs.tweenOfferNotification.Play(true);
    }

    /// <summary>
    /// Shows the given offer item and hides the others.
    /// </summary>
    private static void ShowOffer(GameObject offer)
    {
        foreach (GameObject item in new[] { refs.bucksOffer, refs.coinsOffer, refs.tokensOffer, refs.goldbarsOffer, refs.potionsOffer })
        {
            NGUITools.SetActive(item, item == offer);
        }
    }
}
