using System.Collections.Generic;

public delegate void PurchasesDisabled();
public delegate void PurchaseSuccess(MSShopTranResult result);
public delegate void PurchaseFailed(MSShopTranResult result);
public delegate void PurchaseCanceled();
public delegate void NetworkUnvailable();

/// <summary>
/// Store back end used by the shop. Results arrive through the delegates above.
/// </summary>
public interface MSShopProcInterface
{
    /// <summary>
    /// Are the purchases in app enabled for this device.
    /// </summary>
    bool ArePurchasesEnabled();
    /// <summary>
    /// Start a purchase.
    /// </summary>
    /// <param name="productId">ProductID.</param>
    void StartPurchase(string productId);
    /// <summary>
    /// Query about the products.
    /// </summary>
    /// <param name="productIds">List of product IDs that are registered with the store owner.</param>
    void QueryProducts(string[] productIds);
}
