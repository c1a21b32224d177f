/// <summary>
/// The free shop: rewarded videos for currency.
/// </summary>
public static class cFreeShop
{
    public static void OnOpen()
    {
    }

    /// <summary>
    /// Tells the player that no video is ready.
    /// </summary>
    public static void NoVideoAvailable()
    {
    }

    /// <summary>
    /// Tells the player that there is no network.
    /// </summary>
    public static void NoInternetAccess()
    {
    }
}
