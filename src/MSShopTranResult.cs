/// <summary>
/// Result passed to the purchase callbacks. errorCode holds one of the ERROR_ constants below.
/// </summary>
public struct MSShopTranResult
{
    /// <summary>
    /// The product IAP.
    /// </summary>
    public string productId;
    /// <summary>
    /// Error message.
    /// </summary>
    public string errorMessage;
    /// <summary>
    /// Error code which could be linked to the Google Documentation.
    /// </summary>
    public int errorCode;

    /// <summary>
    /// Error Code for failed purchases.
    /// </summary>
    public const int ERROR_PURCHASE_FAILED = 1;
    /// <summary>
    /// Error Code for failed query.
    /// </summary>
    public const int ERROR_QUERY_FAILED = 2;
    /// <summary>
    /// Error Code for Google billing errors.
    /// </summary>
    public const int ERROR_GOOGLE_BILLING = 3;
}
