using UnityEngine;

/// <summary>
/// The store layer: starts the store of the platform and purchases, and reports results through
/// the listeners below (delegates of MSStoreCallbacks.cs).
/// </summary>
public static class MSShopManager
{
    #region Listeners
    public static event NetworkUnvailable networkUnavailableListeners;
    public static event PurchasesDisabled purchasesDisabledListeners;
    public static event PurchaseSuccess purchaseSuccessListeners;
    public static event PurchaseFailed purchaseFailedListeners;
    public static event PurchaseCanceled purchaseCanceledListeners;
    #endregion

    /// <summary>
    /// The store back end of the platform.
    /// </summary>
    private static MSShopProcInterface backEnd;

    #region Initialisation
    public static void InitializeIOS(string[] productIds)
    {
        StartBackEnd(false).QueryProducts(productIds);
    }

    /// <summary>
    /// Starts Google billing, whose purchases the public key would check.
    /// </summary>
    public static void InitializeGoogle(string publicKey)
    {
        StartBackEnd(true);
    }

    public static void InitializeAmazon(string[] productIds)
    {
        StartBackEnd(false).QueryProducts(productIds);
    }

    public static void InitializeWP8()
    {
        StartBackEnd(false);
    }

    public static void InitializeWindows()
    {
        StartBackEnd(false);
    }

    /// <summary>
    /// Starts the back end, its answers going to the listeners.
    /// </summary>
    private static MSShopProcInterface StartBackEnd(bool googleBilling)
    {
        backEnd = MSShopProc.Create(googleBilling,
            result => { if (purchaseSuccessListeners != null) purchaseSuccessListeners(result); },
            result => { if (purchaseFailedListeners != null) purchaseFailedListeners(result); },
            () => { if (purchaseCanceledListeners != null) purchaseCanceledListeners(); });
        return backEnd;
    }
    #endregion

    #region Purchase
    /// <summary>
    /// Starts buying the given product; without a network or with purchases disabled on the
    /// device, tells the listeners instead.
    /// </summary>
    public static void StartPurchase(string productId)
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            if (networkUnavailableListeners != null) networkUnavailableListeners();
        }
        else if (!backEnd.ArePurchasesEnabled())
        {
            if (purchasesDisabledListeners != null) purchasesDisabledListeners();
        }
        else
        {
            backEnd.StartPurchase(productId);
        }
    }
    #endregion
}
