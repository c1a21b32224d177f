// Stand-in for the platform store plug-ins (the app stores and Google billing) and the object
// that receives their answers: no store is reached and nothing is paid. A purchase started here fails
// on the next frame, as a store with no signed-in account answers it: Google billing with
// ERROR_GOOGLE_BILLING (billing unavailable), the others with ERROR_PURCHASE_FAILED. Only a test's
// own call (Pay, Cancel) answers a purchase as paid or canceled instead.
using UnityEngine;

/// <summary>
/// The store back end of the platform; answers through the delegates it is given.
/// </summary>
public class MSShopProc : MonoBehaviour, MSShopProcInterface
{
	#region State
	/// <summary>
	/// The back end started last.
	/// </summary>
	public static MSShopProc current;

	/// <summary>
	/// True for Google billing.
	/// </summary>
	public bool googleBilling;

	/// <summary>
	/// The device setting that allows purchases in apps.
	/// </summary>
	public bool purchasesEnabled = true;

	/// <summary>
	/// The purchase waiting for the store's answer; null when none.
	/// </summary>
	public string pendingProduct;

	private PurchaseSuccess success;
	private PurchaseFailed failed;
	private PurchaseCanceled canceled;
	#endregion

	#region Store
	/// <summary>
	/// Starts the back end on its own object, kept from scene to scene.
	/// </summary>
	public static MSShopProc Create(bool googleBilling, PurchaseSuccess success, PurchaseFailed failed, PurchaseCanceled canceled)
	{
		GameObject go = new GameObject("MSShopProc");
		DontDestroyOnLoad(go);
		current = go.AddComponent<MSShopProc>();
		current.googleBilling = googleBilling;
		current.success = success;
		current.failed = failed;
		current.canceled = canceled;
		return current;
	}

	public bool ArePurchasesEnabled()
	{
		return purchasesEnabled;
	}

	public void StartPurchase(string productId)
	{
		Debug.Log("MSShopProc: purchase of " + productId + " started");
		pendingProduct = productId;
	}

	public void QueryProducts(string[] productIds)
	{
		Debug.Log("MSShopProc: no store here; " + productIds.Length + " products not described");
	}

	/// <summary>
	/// The store's answer to the pending purchase: unpaid.
	/// </summary>
	void Update()
	{
		if (pendingProduct == null)
			return;
		MSShopTranResult result = new MSShopTranResult();
		result.productId = pendingProduct;
		result.errorCode = googleBilling ? MSShopTranResult.ERROR_GOOGLE_BILLING : MSShopTranResult.ERROR_PURCHASE_FAILED;
		result.errorMessage = googleBilling ? "Billing unavailable: no account signed in" : "Purchase failed: no store";
		pendingProduct = null;
		Debug.Log("MSShopProc: " + result.errorMessage);
		failed(result);
	}
	#endregion

	#region Test calls
	/// <summary>
	/// Answers the pending purchase as paid. Only tests call this.
	/// </summary>
	public void Pay()
	{
		MSShopTranResult result = new MSShopTranResult();
		result.productId = pendingProduct;
		pendingProduct = null;
		success(result);
	}

	/// <summary>
	/// Answers the pending purchase as canceled by the player. Only tests call this.
	/// </summary>
	public void Cancel()
	{
		pendingProduct = null;
		canceled();
	}
	#endregion
}
