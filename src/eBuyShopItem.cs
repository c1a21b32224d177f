using UnityEngine;

/// <summary>
/// Buy button of a shop cell.
/// </summary>
public class eBuyShopItem : MonoBehaviour
{
    /// <summary>
    /// True when the button buys the sale product.
    /// </summary>
    public bool isSale;
}
