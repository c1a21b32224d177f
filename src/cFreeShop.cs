using UnityEngine;

/// <summary>
/// The free shop: rewarded videos for currency. Its notices are in pFreeShopReferences.
/// </summary>
public static class cFreeShop
{
    private static pFreeShopReferences refs;

    /// <summary>
    /// Called when the shop shows the offer wall: the default banner stands in for the video
    /// offer when no video is ready.
    /// </summary>
    public static void OnOpen()
    {
        cShop.SetFreeShopDefaultBanner(!cAdsManager.Instance.isVideoAdsAvailable());
        cAnalyticsInterface.FTUEFreeShopOpened();
    }

    /// <summary>
    /// Tells the player that no video is ready.
    /// </summary>
    public static void NoVideoAvailable()
    {
        NGUITools.SetActive(References().noVideoDialog, true);
    }

    /// <summary>
    /// Tells the player that there is no network.
    /// </summary>
    public static void NoInternetAccess()
    {
        NGUITools.SetActive(References().noInternetDialog, true);
    }

    private static pFreeShopReferences References()
    {
        if (refs == null)
        {
            refs = GameObject.Find("FreeShopReferences").GetComponent<pFreeShopReferences>();
        }
        return refs;
    }
}
