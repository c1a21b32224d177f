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

    #region Initialisation
    public static void InitializeIOS(string[] productIds)
    {
    }

    public static void InitializeGoogle(string publicKey)
    {
    }

    public static void InitializeAmazon(string[] productIds)
    {
    }

    public static void InitializeWP8()
    {
    }

    public static void InitializeWindows()
    {
    }
    #endregion

    #region Purchase
    /// <summary>
    /// Starts buying the given product.
    /// </summary>
    public static void StartPurchase(string productId)
    {
    }
    #endregion
}
