using UnityEngine;

//Reference comonet for Shop Tabs, this holds references to 
//cutprice, price for calculatoing the discounted price
public class pShopTabRef : MonoBehaviour {

    public UILabel priceLbl;
	public GameObject cutPrice;
	public float price;
	public UILabel percentageExtraLabel;

	public int Qunatity;
    public eBuyShopItem buyBtnValues;

    [HideInInspector]
	public bool isSaleEnabled;

	public GameObject saleBanner;

	/// <summary>
	/// Does nothing when cutPrice is unassigned, so tabs without a struck-through price never touch
	/// priceLbl or the percentage label.
	/// </summary>
	public void UpdateCell(float salefactor, bool shouldShow) {
	    if (!cutPrice) {
	        return;
	    }

	    if (shouldShow) {
	        ShowCutPrice(salefactor);
	    } else {
	        HideCutPrice();
	    }

	    UpdatePercentageExtaLabel(shouldShow ? salefactor : 0f);
	}

	/// <summary>
	/// salefactor is the fraction taken off, e.g. price 4.99 and salefactor 0.2 gives 4.99 - 0.998
	/// = 3.992, shown as "$3.99".
	/// </summary>
	private void ShowCutPrice(float salefactor) {
	    NGUITools.SetActive(cutPrice, true);
	    var newPrice = price - price*salefactor;
	    // Round drops trailing zeros, so a price of 5 shows as "$5", not "$5.00".
	    priceLbl.text = "$" +System.Math.Round(newPrice, 2);	
	}

	/// <summary>
	/// Hides the cut price and shows the full price again.
	/// </summary>
	private void HideCutPrice() {
		NGUITools.SetActive(cutPrice, false);
		priceLbl.text = "$" + System.Math.Round(price, 2);
	}

	/// <summary>
	/// The extra the price shown gives against the full price: salefactor 0.2 gives "25% Extra".
	/// </summary>
	private void UpdatePercentageExtaLabel(float salefactor) {
		percentageExtraLabel.text = Mathf.RoundToInt(salefactor / (1f - salefactor) * 100f) + "% Extra";
	}
}
