using UnityEngine;

/// <summary>
/// Buy button of a shop cell: a click buys its item through cShop.
/// </summary>
public class eBuyShopItem : MonoBehaviour
{
    /// <summary>
    /// True when the button buys the sale product.
    /// </summary>
    public bool isSale;

    /// <summary>
    /// The item: the name of cShop's Buy method without "Buy", e.g. "4000Coins".
    /// </summary>
    public string item;

    void OnClick()
    {
        switch (item)
        {
            case "4000Coins": cShop.Buy4000Coins(isSale); break;
            case "1500Coins": cShop.Buy1500Coins(isSale); break;
            case "650Coins": cShop.Buy650Coins(isSale); break;
            case "300Coins": cShop.Buy300Coins(isSale); break;
            case "50Coins": cShop.Buy50Coins(); break;
            case "200Bucks": cShop.Buy200Bucks(isSale); break;
            case "75Bucks": cShop.Buy75Bucks(isSale); break;
            case "30Bucks": cShop.Buy30Bucks(isSale); break;
            case "10Bucks": cShop.Buy10Bucks(); break;
            case "100Tokens": cShop.Buy100Tokens(isSale); break;
            case "35Tokens": cShop.Buy35Tokens(isSale); break;
            case "15Tokens": cShop.Buy15Tokens(isSale); break;
            case "15Potions": cShop.Buy15Potions(isSale); break;
            case "4Potions": cShop.Buy4Potions(); break;
            case "1Potions": cShop.Buy1Potions(); break;
            case "1200GoldeBars": cShop.Buy1200GoldeBars(isSale); break;
            case "500GoldeBars": cShop.Buy500GoldeBars(isSale); break;
            case "200GoldeBars": cShop.Buy200GoldeBars(isSale); break;
            case "BronzeKey": cShop.BuyBronzeKey(); break;
            case "StarterBundle": cShop.BuyStarterBundle(); break;
            case "IBundle": cShop.BuyIBundle(); break;
            case "EBundle": cShop.BuyEBundle(); break;
            case "BBundle": cShop.BuyBBundle(); break;
            default: Debug.LogError("eBuyShopItem: no item " + item); break;
        }
    }
}
