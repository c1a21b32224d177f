/*
 * Runs the in-app store: it starts the platform store manager and subscribes to its callbacks,
 * fills the shop screen's tabs with sale flags, prices and bonus percentages, and turns finished
 * store transactions into currency grants. A Buy method saves the chosen product id and price in
 * static fields and then starts a purchase. The store manager later calls PurchaseComplete,
 * PurchaseFailed or PurchaseCanceled, and these read those fields for analytics, so starting a
 * second purchase before the callback arrives overwrites them. refs is only set between OnOpen and
 * OnClose; most UI methods assume it is set, while RefreshLabels and SnapCameraToTab check it
 * first.
 */
using System;
using DebugUtility;
using UnityEngine;
using GameConstant;
using Assets;
using CoinParty.General;
using Debug = DebugUtility.Debug;

public static class cShop
{
	/// <summary>
	/// Product id of the last purchase started by Purchase. The fail and cancel handlers report
	/// this value to analytics instead of reading it from the callback.
	/// </summary>
	private static string currentPid = string.Empty;
	/// <summary>
	/// Price given to the last Purchase call, later reported by PurchaseComplete through
	/// BankIAPSuccess.
	/// </summary>
	public static float currentItemPrice = 0.0f;
	/// <summary>
	/// Set by OnOpen from the active shop kit and cleared by OnClose, so it is null whenever the
	/// shop is not open.
	/// </summary>
	public static pUIShopReferences refs = null;
	/// <summary>
	/// When true at OnOpen, the shop opens in the free-shop layout and skips bundle setup;
	/// Initialize and OnClose reset it.
	/// </summary>
	public static bool isFreeShopRedirect = false;
	public static bool isFreeShopOpen = false;
	/// <summary>
	/// Two rows of four balance thresholds read by GetBundleType, with columns in the order
	/// potions, bucks, spin tokens, gold bars. Row 0 is scanned first and row 1 is the fallback; a
	/// balance at or below a threshold makes that item a bundle candidate.
	/// </summary>
	public static int[,] itemsCheckValueLst = { { 0, 10, 0, 30 }, { 5, 100, 5, 200 } };
	/// <summary>
	/// Quantity offered for each of the same four columns when GetBundleType picks that column.
	/// </summary>
	public static int[] itemsValueLst = { 3, 15, 8, 30 };
	public static bool isBundleEnabled = false;
	/// <summary>
	/// Last result of GetBundleType, stored by SetBundlesData; BuyIBundle copies it into the buy
	/// queue.
	/// </summary>
	public static mBundleItems[] bundleItems = null;
	/// <summary>
	/// Tab to scroll to on the next open. SnapCameraToTab uses it and resets it to none.
	/// </summary>
	private static ShopCameraSnapTabs shopCameraSnap = ShopCameraSnapTabs.none;
	/// <summary>
	/// Set as a side effect of GetItemNamesFromUI and read right after it by
	/// PurchaseCompletIBundle.
	/// </summary>
	private static int quantityFromUI = 0;
	/// <summary>
	/// PurchaseComplete and the Buy methods use hard-coded indexes into this array, so reordering
	/// or inserting entries would grant the wrong goods. Regular and sale variants sit at fixed
	/// offsets from each other, for example coins 0 to 4 pair with 5 to 9, and each pair resolves
	/// to the same grant.
	/// </summary>
	public static string[] productIds
		= new string[] { "com.lorrevex.candy.party.coin.mania.google.coins_d0_v50",
						"com.lorrevex.candy.party.coin.mania.google.coins_d0_v300",
						"com.lorrevex.candy.party.coin.mania.google.coins_d0_v650" ,
						"com.lorrevex.candy.party.coin.mania.google.coins_d0_v1500",
						"com.lorrevex.candy.party.coin.mania.google.coins_d0_v4000",
						"com.lorrevex.candy.party.coin.mania.google.coins_d20_v50",
						"com.lorrevex.candy.party.coin.mania.google.coins_d20_v300",
						"com.lorrevex.candy.party.coin.mania.google.coins_d20_v650" ,
						"com.lorrevex.candy.party.coin.mania.google.coins_d20_v1500",
						"com.lorrevex.candy.party.coin.mania.google.coins_d20_v4000",
						"com.lorrevex.candy.party.coin.mania.google.partybucks_d0_v200",
						"com.lorrevex.candy.party.coin.mania.google.partybucks_d0_v30",
						"com.lorrevex.candy.party.coin.mania.google.partybucks_d0_v75" ,
						"com.lorrevex.candy.party.coin.mania.google.partybucks_d0_v10",
						"com.lorrevex.candy.party.coin.mania.google.partybucks_d20_v200",
						"com.lorrevex.candy.party.coin.mania.google.partybucks_d20_v30",
						"com.lorrevex.candy.party.coin.mania.google.partybucks_d20_v75",
						"com.lorrevex.candy.party.coin.mania.google.spintokens_d0_v100",
						"com.lorrevex.candy.party.coin.mania.google.spintokens_d0_v15",
						"com.lorrevex.candy.party.coin.mania.google.spintokens_d0_v35",
						"com.lorrevex.candy.party.coin.mania.google.spintokens_d20_v100",
						"com.lorrevex.candy.party.coin.mania.google.spintokens_d20_v15",
						"com.lorrevex.candy.party.coin.mania.google.spintokens_d20_v35",
						"com.lorrevex.candy.party.coin.mania.google.bronzekey_d0_v1",
						"com.lorrevex.candy.party.coin.mania.google.potions_d0_v1",
						"com.lorrevex.candy.party.coin.mania.google.potions_d0_v4",
						"com.lorrevex.candy.party.coin.mania.google.potions_d0_v15",
						"com.lorrevex.candy.party.coin.mania.google.potions_d20_v15",
						"com.lorrevex.candy.party.coin.mania.google.gbars_d0_v200",
						"com.lorrevex.candy.party.coin.mania.google.gbars_d20_v200",
						"com.lorrevex.candy.party.coin.mania.google.gbars_d0_v500" ,
						"com.lorrevex.candy.party.coin.mania.google.gbars_d20_v500" ,
						"com.lorrevex.candy.party.coin.mania.google.gbars_d0_v1200",
						"com.lorrevex.candy.party.coin.mania.google.gbars_d20_v1200" ,
						"com.lorrevex.candy.party.coin.mania.google.ibundle",
						"com.lorrevex.candy.party.coin.mania.google.ebundle",
						"com.lorrevex.candy.party.coin.mania.google.bbundle",
						"com.lorrevex.candy.party.coin.mania.google.starterpack"};

	/// <summary>
	/// Chooses the store backend from gSimulation.platform: iOS and Amazon receive the product id
	/// list, Google receives a key, and the Windows targets take no arguments. An unlisted platform
	/// starts no backend but still subscribes the listeners below.
	/// </summary>
	public static void Initialize()
	{
		if (gSimulation.platform == gSimulation.Platform.Ios)
		{
			MSShopManager.InitializeIOS(productIds);
		}
		else if (gSimulation.platform == gSimulation.Platform.Google)
		{
			MSShopManager.InitializeGoogle(gSimulation.googleKey);
		}
		else if (gSimulation.platform == gSimulation.Platform.Amazon)
		{
			MSShopManager.InitializeAmazon(productIds);
		}
		else if (gSimulation.platform == gSimulation.Platform.WP8)
		{
			MSShopManager.InitializeWP8();
		}
		else if (gSimulation.platform == gSimulation.Platform.WindowsUniversal)
		{
			MSShopManager.InitializeWindows();
		}

		// Handlers are attached with +=, so each extra call to Initialize attaches them again and
		// every callback would then run once per call.
		MSShopManager.networkUnavailableListeners += NetworkUnavailable;
		MSShopManager.purchasesDisabledListeners += PurchasesDisabled;

		MSShopManager.purchaseSuccessListeners += PurchaseComplete;
		MSShopManager.purchaseFailedListeners += PurchaseFailed;
		MSShopManager.purchaseCanceledListeners += PurchaseCanceled;

		isFreeShopRedirect = false;
	}

	/// <summary>
	/// The order of steps matters. refs must be found first because every later step reads it,
	/// bundle data must be set before AdjustScrollAndPrices reads isBundleEnabled, and SetSale must
	/// run before UpdateTabsUI because UpdateTabsUI prices each tab from its isSaleEnabled flag.
	/// </summary>
	public static void OnOpen(GameObject activeKit)
	{
		// activeKit must have a direct child named UIShopReferences that carries a
		// pUIShopReferences component.
		refs = activeKit.transform.FindChild("UIShopReferences").GetComponent<pUIShopReferences>();

		UpdateTabTitlesTextures();
		RefreshLabels();

		Resources.UnloadUnusedAssets();
		cLoadingView.Hide();

		cAnalyticsInterface.BankOpen();

		if (isFreeShopRedirect)
		{
			ShowFreeShopUI();
			isFreeShopOpen = true;
		}
		else
		{
			SetBundlesData();
			isFreeShopOpen = false;
		}

		AdjustScrollAndPrices();
		// Snaps only when a tab was requested earlier through SetCameraSnap.
		if (shopCameraSnap != ShopCameraSnapTabs.none)
		{
			SnapCameraToTab();
		}

		SetSale();
		UpdateTabsUI();

		cAnalyticsInterface.FTUEShopOpened();
	}

	/// <summary>
	/// Only turns sale flags on and never clears them. When cSaleSettings.isWeekendSale is 0, an
	/// active event sale puts every tab on sale. Otherwise, on a weekend or during an event sale,
	/// PaidUserEventSent chooses which half goes on sale: players who never completed a purchase
	/// get the upper indices and paying players get the lower ones.
	/// </summary>
	public static void SetSale()
	{
		if (cSaleSettings.isWeekendSale == 0)
		{
			if (cEventsManager.IsEventSaleValid())
			{
				for (int i = 0; i < refs.coinsTabs.Length; i++)
				{
					refs.coinsTabs[i].isSaleEnabled = true;
					refs.coinsTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = 0; i < refs.bucksTabs.Length; i++)
				{
					refs.bucksTabs[i].isSaleEnabled = true;
					refs.bucksTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = 0; i < refs.potionsTabs.Length; i++)
				{
					refs.potionsTabs[i].isSaleEnabled = true;
					refs.potionsTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = 0; i < refs.TokensTabs.Length; i++)
				{
					refs.TokensTabs[i].isSaleEnabled = true;
					refs.TokensTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = 0; i < refs.goldBarsTabs.Length; i++)
				{
					refs.goldBarsTabs[i].isSaleEnabled = true;
					refs.goldBarsTabs[i].buyBtnValues.isSale = true;
				}
			}
		}
		else if (IsWeekend || cEventsManager.IsEventSaleValid())
		{
			if (!cMasterPrefs.Instance.PaidUserEventSent)
			{
				// Integer division sets the start, so with 5 coin tabs 5 / 2 is 2 and tabs 2, 3
				// and 4 go on sale.
				for (int i = refs.coinsTabs.Length / 2; i < refs.coinsTabs.Length; i++)
				{
					refs.coinsTabs[i].isSaleEnabled = true;
					refs.coinsTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = refs.bucksTabs.Length / 2; i < refs.bucksTabs.Length; i++)
				{
					refs.bucksTabs[i].isSaleEnabled = true;
					refs.bucksTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = refs.potionsTabs.Length / 2; i < refs.potionsTabs.Length; i++)
				{
					refs.potionsTabs[i].isSaleEnabled = true;
					refs.potionsTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = refs.TokensTabs.Length / 2; i < refs.TokensTabs.Length; i++)
				{
					refs.TokensTabs[i].isSaleEnabled = true;
					refs.TokensTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = refs.goldBarsTabs.Length / 2; i < refs.goldBarsTabs.Length; i++)
				{
					refs.goldBarsTabs[i].isSaleEnabled = true;
					refs.goldBarsTabs[i].buyBtnValues.isSale = true;
				}
			}
			else
			{
				// The division is done on integers before CeilToInt, so with 5 coin tabs the limit
				// is 2 and tabs 0 and 1 go on sale.
				for (int i = 0; i < Mathf.CeilToInt(refs.coinsTabs.Length / 2); i++)
				{
					refs.coinsTabs[i].isSaleEnabled = true;
					refs.coinsTabs[i].buyBtnValues.isSale = true;
				}

				// This loop uses <=, so with 5 bucks tabs indices 0, 1 and 2 go on sale, one more
				// than the coin loop covers.
				for (int i = 0; i <= Mathf.CeilToInt(refs.bucksTabs.Length / 2); i++)
				{
					refs.bucksTabs[i].isSaleEnabled = true;
					refs.bucksTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = 0; i < Mathf.CeilToInt(refs.potionsTabs.Length / 2); i++)
				{
					refs.potionsTabs[i].isSaleEnabled = true;
					refs.potionsTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = 0; i <= Mathf.CeilToInt(refs.TokensTabs.Length / 2); i++)
				{
					refs.TokensTabs[i].isSaleEnabled = true;
					refs.TokensTabs[i].buyBtnValues.isSale = true;
				}

				for (int i = 0; i <= Mathf.CeilToInt(refs.goldBarsTabs.Length / 2); i++)
				{
					refs.goldBarsTabs[i].isSaleEnabled = true;
					refs.goldBarsTabs[i].buyBtnValues.isSale = true;
				}
			}
		}
	}

	/// <summary>
	/// Only records the request; SnapCameraToTab applies it when the shop is open.
	/// </summary>
	public static void SetCameraSnap(ShopCameraSnapTabs snap_)
	{
		shopCameraSnap = snap_;
	}

	/// <summary>
	/// Returns without doing anything unless the shop screen is active and its references are
	/// loaded. The enum value is used as an index into tabTitles, so the enum order must match the
	/// tab order. An out-of-range value returns before shopCameraSnap is cleared, so that request
	/// stays pending.
	/// </summary>
	public static void SnapCameraToTab()
	{
		if (cUI.activeId != cUI.UI.shop || refs == null || refs.tabTitles == null || refs.dragComp == null)
		{
			return;
		}

		int idx = (int)shopCameraSnap;
		if (idx < 0 || idx >= refs.tabTitles.Length)
		{
			return;
		}

		Vector3 currPos = refs.dragComp.gameObject.transform.position;
		// Places the drag content 0.6 world units below the chosen title's y position.
		float offset = -0.6f;
		float tabY = refs.tabTitles[idx].transform.position.y + offset;
		Vector3 moveTo = new Vector3(currPos.x, tabY, currPos.z);

		// The spring moves toward a world-space target built from world positions, and
		// ignoreTimeScale keeps it animating when the time scale is zero.
		SpringPosition spring = SpringPosition.Begin(refs.dragComp.gameObject, moveTo, 2f);
		spring.ignoreTimeScale = true;
		spring.worldSpace = true;

		// Cleared after one use so later opens do not snap again.
		shopCameraSnap = ShopCameraSnapTabs.none;
	}

	/// <summary>
	/// For each tab family it shows the cut-price marker and sale banner when the tab is on sale,
	/// takes 20 percent off the displayed price, and writes a "% Extra" label. That label compares
	/// the tab's quantity with a base amount per whole dollar: 50 coins, 5 bucks, 3 tokens, 1
	/// potion or 30 gold bars.
	/// </summary>
	private static void UpdateTabsUI()
	{
		// coins
		for (int i = 0; i < refs.coinsTabs.Length; i++)
		{
			float price = refs.coinsTabs[i].price;
			NGUITools.SetActive(refs.coinsTabs[i].cutPrice, false);

			if (refs.coinsTabs[i].isSaleEnabled)
			{
				// Removes 20 percent; for example, 4.99 minus 0.998 gives 3.992, which is shown as
				// $3.99.
				price -= (price / 100f) * 20f;
				NGUITools.SetActive(refs.coinsTabs[i].cutPrice, true);
			}

			NGUITools.SetActive(refs.coinsTabs[i].saleBanner, refs.coinsTabs[i].isSaleEnabled);
			refs.coinsTabs[i].priceLbl.text = "$" + price.ToString("F2");

			// The charged price is rounded up to whole dollars and then multiplied by the
			// per-dollar base. For example, 300 coins at 4.99 gives ceil 5, so 250, and (300 -
			// 250) / 250 * 100 = 20, shown as "20% Extra". At the sale price of 3.992 it gives
			// ceil 4, so 200, and the label shows 50%.
			int totalPrice = 50 * (int)Mathf.Ceil(price); // 50
			float percentageExtra = (float)(refs.coinsTabs[i].Qunatity - totalPrice) / totalPrice * 100f;
			refs.coinsTabs[i].percentageExtraLabel.text = ((int)percentageExtra).ToString() + "% Extra";
		}

		// bucks
		for (int i = 0; i < refs.bucksTabs.Length; i++)
		{
			float price = refs.bucksTabs[i].price;
			NGUITools.SetActive(refs.bucksTabs[i].cutPrice, false);

			if (refs.bucksTabs[i].isSaleEnabled)
			{
				price -= (price / 100f) * 20f;
				NGUITools.SetActive(refs.bucksTabs[i].cutPrice, true);
			}

			NGUITools.SetActive(refs.bucksTabs[i].saleBanner, refs.bucksTabs[i].isSaleEnabled);
			refs.bucksTabs[i].priceLbl.text = "$" + price.ToString("F2");

			// Same formula at 5 bucks per dollar; for example, 30 bucks at 4.99 gives a base of 25
			// and shows 20%.
			int totalPrice = 5 * (int)Mathf.Ceil(price); // 5
			float percentageExtra = (float)(refs.bucksTabs[i].Qunatity - totalPrice) / totalPrice * 100f;
			refs.bucksTabs[i].percentageExtraLabel.text = ((int)percentageExtra).ToString() + "% Extra";
		}

		// tokens
		for (int i = 0; i < refs.TokensTabs.Length; i++)
		{
			float price = refs.TokensTabs[i].price;
			NGUITools.SetActive(refs.TokensTabs[i].cutPrice, false);

			if (refs.TokensTabs[i].isSaleEnabled)
			{
				price -= (price / 100f) * 20f;
				NGUITools.SetActive(refs.TokensTabs[i].cutPrice, true);
			}

			NGUITools.SetActive(refs.TokensTabs[i].saleBanner, refs.TokensTabs[i].isSaleEnabled);
			refs.TokensTabs[i].priceLbl.text = "$" + price.ToString("F2");

			// Same formula at 3 tokens per dollar; for example, 15 tokens at 4.99 gives a base of
			// 15 and shows 0%.
			int totalPrice = 3 * (int)Mathf.Ceil(price); // 3
			float percentageExtra = (float)(refs.TokensTabs[i].Qunatity - totalPrice) / totalPrice * 100f;
			refs.TokensTabs[i].percentageExtraLabel.text = ((int)percentageExtra).ToString() + "% Extra";
		}

		// potions
		for (int i = 0; i < refs.potionsTabs.Length; i++)
		{
			float price = refs.potionsTabs[i].price;
			NGUITools.SetActive(refs.potionsTabs[i].cutPrice, false);

			if (refs.potionsTabs[i].isSaleEnabled)
			{
				price -= (price / 100f) * 20f;
				NGUITools.SetActive(refs.potionsTabs[i].cutPrice, true);
			}

			NGUITools.SetActive(refs.potionsTabs[i].saleBanner, refs.potionsTabs[i].isSaleEnabled);
			refs.potionsTabs[i].priceLbl.text = "$" + price.ToString("F2");

			// Same formula at 1 potion per dollar; for example, 4 potions at 2.99 gives a base of
			// 3, and the int cast truncates 33.3 to 33%.
			int totalPrice = 1 * (int)Mathf.Ceil(price); // 1
			float percentageExtra = (float)(refs.potionsTabs[i].Qunatity - totalPrice) / totalPrice * 100f;
			refs.potionsTabs[i].percentageExtraLabel.text = ((int)percentageExtra).ToString() + "% Extra";
		}

		// goldBars
		for (int i = 0; i < refs.goldBarsTabs.Length; i++)
		{
			float price = refs.goldBarsTabs[i].price;
			NGUITools.SetActive(refs.goldBarsTabs[i].cutPrice, false);

			if (refs.goldBarsTabs[i].isSaleEnabled)
			{
				price -= (price / 100f) * 20f;
				NGUITools.SetActive(refs.goldBarsTabs[i].cutPrice, true);
			}

			NGUITools.SetActive(refs.goldBarsTabs[i].saleBanner, refs.goldBarsTabs[i].isSaleEnabled);
			refs.goldBarsTabs[i].priceLbl.text = "$" + price.ToString("F2");

			// Same formula at 30 gold bars per dollar; for example, 200 bars at 4.99 gives a base
			// of 150 and shows 33%.
			int totalPrice = 30 * (int)Mathf.Ceil(price); // 30
			float percentageExtra = (float)(refs.goldBarsTabs[i].Qunatity - totalPrice) / totalPrice * 100f;
			refs.goldBarsTabs[i].percentageExtraLabel.text = ((int)percentageExtra).ToString() + "% Extra";
		}
	}

	/// <summary>
	/// The ocean table returns and keeps the prefab sprites, and the jungle table sets its own
	/// title and back sprites. Any other table id reaches the loop with both names still empty.
	/// </summary>
	private static void UpdateTabTitlesTextures()
	{
		string titleSprite = string.Empty;
		string backSprite = string.Empty;

		switch (cMasterPrefs.Instance.TableId)
		{
			case gConstants.TableIdOcean: return;
			case gConstants.TableIdJungle: titleSprite = "j_main_title_all_four_tabs_bg"; backSprite = "back_button_jungle"; break;
		}

		foreach (GameObject t in refs.tabTitles)
		{
			t.GetComponent<UISprite>().spriteName = titleSprite;
		}
		refs.backButton.spriteName = backSprite;
	}

	/// <summary>
	/// During a weekend or an event sale, the fixed-content eBundle is shown with literal label
	/// values. Otherwise GetBundleType picks two low-balance items for the iBundle, and when it
	/// finds none both bundle rows are hidden.
	/// </summary>
	public static void SetBundlesData()
	{
		if (IsWeekend || cEventsManager.IsEventSaleValid())
		{
			isBundleEnabled = true;
			refs.eBundleItemLblCoins.text = "300";
			refs.eBundleItemLblBucks.text = "30";
			refs.eBundleItemLblPotions.text = "6";
			refs.eBundleItemLblTokens.text = "15";
			refs.eBundleItemLblPrice.text = "$" + gConstants.kPidEBundle_price.ToString("F2");

			NGUITools.SetActive(refs.eBundle, true);
		}
		else
		{
			bundleItems = GetBundleType();

			if (bundleItems != null && bundleItems.Length >= 2 && bundleItems[0] != null && bundleItems[1] != null)
			{
				isBundleEnabled = true;
				// iBundle visibility follows scrollUI, so it stays hidden while the free-shop
				// layout has scrollUI turned off.
				NGUITools.SetActive(refs.iBundle, refs.scrollUI.activeSelf);

				refs.iBundleItemLbl2.text = bundleItems[0].value.ToString();
				refs.iBundleItemLbl3.text = bundleItems[1].value.ToString();

				string spriteName = string.Empty;

				// Maps each item type to its icon sprite. GetItemNamesFromUI reverses this mapping
				// by sprite name, so the names in both places must match.
				for (int i = 0; i < 2; i++)
				{
					if (bundleItems[i].itemType == mBundleItems.ItemType.bucks)
					{
						spriteName = "bottom_buck_icon";
					}
					else if (bundleItems[i].itemType == mBundleItems.ItemType.goldBars)
					{
						spriteName = "goldbar_bottom";
					}
					else if (bundleItems[i].itemType == mBundleItems.ItemType.potion)
					{
						spriteName = "potion_bottom";
					}
					else if (bundleItems[i].itemType == mBundleItems.ItemType.spinToken)
					{
						spriteName = "bottom_token_icon";
					}

					if (i == 0)
					{
						refs.iBundleItemImg2.spriteName = spriteName;
					}
					else
					{
						refs.iBundleItemImg3.spriteName = spriteName;
					}
				}

				// Resizes each icon to its new sprite's native size, because the icons differ in
				// size.
				refs.iBundleItemImg2.MakePixelPerfect();
				refs.iBundleItemImg3.MakePixelPerfect();
			}
			else
			{
				isBundleEnabled = false;
				NGUITools.SetActive(refs.iBundle, false);
				NGUITools.SetActive(refs.eBundle, false);
			}
		}
	}

	/// <summary>
	/// Saves the id and price before starting the purchase because the result callbacks depend on
	/// them. The waiter shown here is dismissed by the complete and cancel handlers.
	/// </summary>
	public static void Purchase(string pid, float price)
	{
		currentItemPrice = price;
		cAnalyticsInterface.BankIAPTry(pid);
		currentPid = pid;
		cHudDialogs.EnableWaiter();
		MSShopManager.StartPurchase(pid);
	}

	public static void NetworkUnavailable()
	{
		cHudDialogs.ShowNetworkDialog();
	}

	/// <summary>
	/// Only iOS gets a dialog; on other platforms this callback does nothing.
	/// </summary>
	public static void PurchasesDisabled()
	{
		if (gSimulation.platform == gSimulation.Platform.Ios)
		{
			cHudDialogs.ShowEnableIOSPaymentsDialog();
		}
	}

	/// <summary>
	/// The Google billing error code gets a login-specific dialog, and every other error gets the
	/// generic one.
	/// </summary>
	public static void PurchaseFailed(MSShopTranResult result)
	{
		cAnalyticsInterface.BankIAPFailed(currentPid);
		if (result.errorCode == MSShopTranResult.ERROR_GOOGLE_BILLING)
		{
			cHudDialogs.ShowGoogleLoginError();
		}
		else
		{
			cHudDialogs.ShowErrorDialog();
		}
	}

	public static void PurchaseCanceled()
	{
		cAnalyticsInterface.BankIAPCancel(currentPid);
		cHudDialogs.DisableWaiter();
	}

	/// <summary>
	/// Matches result.productId against productIds; a sale id and its regular id share a branch, so
	/// both grant the same goods. The price given to the Add methods is the regular price rounded
	/// up to whole dollars and added to the Iap price statistics, while bonus items pass 0 so only
	/// the main item's statistics change. After the grant the method saves, reports and rebuilds
	/// bundles; an id that matches no branch still runs this tail with purchasedQuantity 0.
	/// </summary>
	public static void PurchaseComplete(MSShopTranResult result)
	{
		// The static object.Equals returns true for a null result, so a null callback is reported
		// to the server and nothing is granted.
		if (Equals(result, null))
		{
			Singleton<cServerController>.Instance.SendBadData(gConstants.ErrorCodes.InAppNullExceptionError, "MSShopTranResult object is null");
			return;
		}

		// Sends the paid-user event only once. The same flag also decides which half of the tabs
		// SetSale puts on sale.
		if (!cMasterPrefs.Instance.PaidUserEventSent)
		{
			cAnalyticsInterface.UserPaid();
			cMasterPrefs.Instance.PaidUserEventSent = true;
		}

		string transaction = result.productId;
		cHudDialogs.DisableWaiter();
		int purchasedQuantity = 0;
		/***************** COINS *****************/
		if (transaction == productIds[0] || transaction == productIds[5])
		{
			purchasedQuantity = 50;
			// Math.Ceiling rounds the price up, so a price of 4.99 would add 5 to IapCoinsPrice.
			AddCoins(50, (int)Math.Ceiling(gConstants.kPidCoins_d0_v50_price));
		}
		else if (transaction == productIds[1] || transaction == productIds[6])
		{
			purchasedQuantity = 300;
			AddCoins(300, (int)Math.Ceiling(gConstants.kPidCoins_d0_v300_price));
		}
		else if (transaction == productIds[2] || transaction == productIds[7])
		{ 
			purchasedQuantity = 650;
			AddCoins(650, (int)Math.Ceiling(gConstants.kPidCoins_d0_v650_price));

		}
		else if (transaction == productIds[3] || transaction == productIds[8])

		{
			purchasedQuantity = 1500;
			AddCoins(1500, (int)Math.Ceiling(gConstants.kPidCoins_d0_v1500_price));

		}
		else if (transaction == productIds[4] || transaction == productIds[9])

		{
			purchasedQuantity = 4000;
			AddCoins(4000, (int)Math.Ceiling(gConstants.kPidCoins_d0_v4000_price));
			AddPotions(5, 0);
			AddGoldBars(25, 0);
		}

		/***************** D products *****************/

		else if (transaction == productIds[10] || transaction == productIds[14])
		{
			purchasedQuantity = 200;
			AddBucks(200, (int)Math.Ceiling(gConstants.kPidPartyBucks_d0_v200_price));
			AddPotions(10, 0);
			AddCoins(250, 0);

		}
		else if (transaction == productIds[12] || transaction == productIds[16])
		{
			purchasedQuantity = 75;
			AddBucks(75, (int)Math.Ceiling(gConstants.kPidPartyBucks_d0_v75_price));
		}
		else if (transaction == productIds[11] || transaction == productIds[15])
		{
			purchasedQuantity = 30;
			AddBucks(30, (int)Math.Ceiling(gConstants.kPidPartyBucks_d0_v30_price));
		}
		else if (transaction == productIds[13])
		{
			// This product has no sale twin, so only the regular id is matched.
			purchasedQuantity = 10;
			AddBucks(10, (int)Math.Ceiling(gConstants.kPidPartyBucks_d0_v10_price));
		}
		/*****************  spin token *****************/
		else if (transaction == productIds[17] || transaction == productIds[20])
		{
			purchasedQuantity = 100;
			AddTokens(100, (int)Math.Ceiling(gConstants.kPidSpinTokens_d0_100_price));
			AddPotions(5, 0);
			AddGoldBars(100, 0);

		}
		else if (transaction == productIds[19] || transaction == productIds[22])
		{
			purchasedQuantity = 35;
			AddTokens(35, (int)Math.Ceiling(gConstants.kPidSpinTokens_d0_35_price));
		}
		else if (transaction == productIds[18] || transaction == productIds[21])
		{
			purchasedQuantity = 15;
			AddTokens(15, (int)Math.Ceiling(gConstants.kPidSpinTokens_d0_15_price));
		}
		/*****************  potions   *****************/
		else if (transaction == productIds[24])
		{
			purchasedQuantity = 1;
			AddPotions(1, (int)Math.Ceiling(gConstants.kPidPotions_d0_v1_price));
		}
		else if (transaction == productIds[25])
		{
			purchasedQuantity = 4;
			AddPotions(4, (int)Math.Ceiling(gConstants.kPidPotions_d0_v4_price));
		}
		else if (transaction == productIds[26] || transaction == productIds[27])
		{
			purchasedQuantity = 15;
			AddPotions(15, (int)Math.Ceiling(gConstants.kPidPotions_d0_v15_price));
		}
		/*****************  gold bars  *****************/
		else if (transaction == productIds[28] || transaction == productIds[29])
		{
			purchasedQuantity = 200;
			AddGoldBars(purchasedQuantity, (int)Math.Ceiling(gConstants.kPidGoldBars_d0_v200_price));
		}
		else if (transaction == productIds[30] || transaction == productIds[31])
		{
			purchasedQuantity = 500;
			AddGoldBars(purchasedQuantity, (int)Math.Ceiling(gConstants.kPidGoldBars_d0_v500_price));
		}
		else if (transaction == productIds[32] || transaction == productIds[33])
		{
			purchasedQuantity = 1200;
			AddGoldBars(purchasedQuantity, (int)Math.Ceiling(gConstants.kPidGoldBars_d0_v1200_price));
			AddPotions(10, 0);
			AddTokens(5, 0);

		}
		/***************** QUEST-BOOK  *****************/

		else if (transaction == productIds[23])
		{
			// The bronze key grants no currency. It marks a quest cell as bought, reveals it and
			// opens the current quest card, and purchasedQuantity stays 0.
			cQuestCard.isCellPurchased = true;
			int id = cMasterPrefs.Instance.CurrentQuestCard;
			cQuestCard.RevealCell(cQuestCard.cardsTableId);
			cQuest.OpenCard(id);
		}
		/***************** BUNDLES *****************/

		else if (transaction == productIds[34])
		{
			PurchaseCompletIBundle();
		}
		else if (transaction == productIds[35])
		{
			PurchaseCompletEBundle();
		}
		else if (transaction == productIds[36])
		{
			PurchaseCompletBBundle();
		}
		else if (transaction == productIds[37])
		{
			PurchaseCompletSBundle();
		}
		// Saves after all grants so the purchase persists, then tells the server which product was
		// bought.
		cMasterPrefs.Instance.WriteToDisk();
		Singleton<cServerController>.Instance.SetIAPData(transaction);
		cAnalyticsInterface.BankIAPSuccess(result.productId, currentItemPrice, purchasedQuantity);
		cAudio.PlaySound(cAudio.Sound.coinBuyComplete);
		// Balances have changed, so GetBundleType may now choose different items or none; this
		// runs only while the shop is on screen.
		RecalculateBundle();
		RefreshLabels();
		cLoadingView.Hide();
	}

	/// <summary>
	/// Grants kBundleCoins plus two items. Each item comes from gSimulation.bundleItemsInBuyQueue,
	/// filled by BuyIBundle when the offer was bought. If a queue entry is missing and the shop is
	/// open, the item type is read back from its icon sprite name with the default gConstants
	/// quantity. Otherwise it grants all four default currencies and returns.
	/// </summary>
	private static void PurchaseCompletIBundle()
	{
		Debug.Log("Hello i am in purchase complete bundle");

		cData.AddCoins(gConstants.kBundleCoins);

		for (int i = 0; i < 2; i++)
		{
			if (gSimulation.bundleItemsInBuyQueue != null && gSimulation.bundleItemsInBuyQueue[i] != null)
			{
				Debug.Log("Hello i am in purchase complete bundle 1");
				mBundleItems.ItemType type = gSimulation.bundleItemsInBuyQueue[i].itemType;
				int quantity = gSimulation.bundleItemsInBuyQueue[i].value;
				Debug.Log("Hello i am in purchase complete bundle 1 " + type.ToString() + " Quantity " + quantity);
				AwardUserBundleItem(type, quantity);
			}
			else if (cUI.activeId == cUI.UI.shop && refs != null && refs.iBundleItemImg2 != null)
			{
				Debug.Log("Hello i am in purchase complete bundle 2");
				// i picks the icon: 0 reads the first item image and 1 reads the second.
				string imageName = i == 0 ? refs.iBundleItemImg2.spriteName : refs.iBundleItemImg3.spriteName;
				mBundleItems.ItemType type = GetItemNamesFromUI(imageName);

				// quantityFromUI was set by the GetItemNamesFromUI call just above, so these two
				// lines must stay in this order.
				AwardUserBundleItem(type, quantityFromUI);
			}
			else
			{
				Debug.Log("Hello i am in purchase complete bundle 3");
				cData.AddDollars(gConstants.kBundleBucks);
				cData.AddGoldbars(gConstants.kBundleGoldBars);
				cData.AddPotions(gConstants.kBundlePotions);
				cData.AddSpinTokens(gConstants.kBundleTokens);
				RefreshLabels();
				return;
			}
		}
		RefreshLabels();
	}

	/// <summary>
	/// The starter pack grants five currencies and then refreshes whichever screen is active: the
	/// shop labels, or on the main menu either the menu dialog or the HUD counters. Other screens
	/// get no refresh here.
	/// </summary>
	private static void PurchaseCompletSBundle()
	{
		Debug.Log("Hello i am in S purchase complete S bundle");

		cData.AddGoldbars(gConstants.kSBundleGoldBar);
		cData.AddCoins(gConstants.kSBundleCoins);
		cData.AddDollars(gConstants.kSBundleBucks);
		cData.AddPotions(gConstants.kSBundlePotions);
		cData.AddSpinTokens(gConstants.kSBundleTokens);

		if (cUI.activeId == cUI.UI.shop)
		{
			RefreshLabels();
		}
		else if (cUI.activeId == cUI.UI.mainMenu)
		{
			if (gSimulation.isMenuOpened)
			{
				cMainMenu.ShowMenuDialog();
				cHud.UpdatePotionCount();
			}
			else
			{
				cHud.UpdatePotionCount();
				cHud.SetCoinText(cMasterPrefs.Instance.Coins.ToString());
			}
		}
	}

	/// <summary>
	/// Reverses the sprite mapping in SetBundlesData and, as a side effect, sets quantityFromUI to
	/// the matching gConstants bundle amount. Any unrecognized name is treated as spin tokens.
	/// </summary>
	private static mBundleItems.ItemType GetItemNamesFromUI(string imgName)
	{
		mBundleItems.ItemType type = mBundleItems.ItemType.none;

		if (imgName == "bottom_buck_icon")
		{
			type = mBundleItems.ItemType.bucks;
			quantityFromUI = gConstants.kBundleBucks;
		}
		else if (imgName == "goldbar_bottom")
		{
			type = mBundleItems.ItemType.goldBars;
			quantityFromUI = gConstants.kBundleGoldBars;
		}
		else if (imgName == "potion_bottom")
		{
			quantityFromUI = gConstants.kBundlePotions;
			type = mBundleItems.ItemType.potion;
		}
		else if (imgName == "bottom_token_icon")
		{
			quantityFromUI = gConstants.kBundleTokens;
			type = mBundleItems.ItemType.spinToken;
		}
		else
		{
			quantityFromUI = gConstants.kBundleTokens;
			type = mBundleItems.ItemType.spinToken;
		}
		return type;
	}

	/// <summary>
	/// A none type or any type not listed grants nothing.
	/// </summary>
	private static void AwardUserBundleItem(mBundleItems.ItemType type, int quantity)
	{
		if (type == mBundleItems.ItemType.bucks)
		{
			cData.AddDollars(quantity);
		}
		else if (type == mBundleItems.ItemType.goldBars)
		{
			cData.AddGoldbars(quantity);
		}
		else if (type == mBundleItems.ItemType.potion)
		{
			cData.AddPotions(quantity);
		}
		else if (type == mBundleItems.ItemType.spinToken)
		{
			cData.AddSpinTokens(quantity);
		}
	}

	/// <summary>
	/// Same flow as the starter pack, but without gold bars.
	/// </summary>
	private static void PurchaseCompletEBundle()
	{
		Debug.Log("Hello i am in E purchase complete E bundle");

		cData.AddCoins(gConstants.kEBundleCoins);
		cData.AddDollars(gConstants.kEBundleBucks);
		cData.AddPotions(gConstants.kEBundlePotions);
		cData.AddSpinTokens(gConstants.kEBundleTokens);

		if (cUI.activeId == cUI.UI.shop)
		{
			RefreshLabels();
		}
		else if (cUI.activeId == cUI.UI.mainMenu)
		{
			if (gSimulation.isMenuOpened)
			{
				cMainMenu.ShowMenuDialog();
				cHud.UpdatePotionCount();
			}
			else
			{
				cHud.UpdatePotionCount();
				cHud.SetCoinText(cMasterPrefs.Instance.Coins.ToString());
			}
		}
	}

	/// <summary>
	/// Same grant-then-refresh flow as the starter pack, using the B bundle constants.
	/// </summary>
	private static void PurchaseCompletBBundle()
	{
		Debug.Log("Hello i am in B purchase complete B bundle");

		cData.AddGoldbars(gConstants.kBBundleGoldBar);
		cData.AddCoins(gConstants.kBBundleCoins);
		cData.AddDollars(gConstants.kBBundleBucks);
		cData.AddPotions(gConstants.kBBundlePotions);
		cData.AddSpinTokens(gConstants.kBBundleTokens);

		if (cUI.activeId == cUI.UI.shop)
		{
			RefreshLabels();
		}
		else if (cUI.activeId == cUI.UI.mainMenu)
		{
			if (gSimulation.isMenuOpened)
			{
				cMainMenu.ShowMenuDialog();
				cHud.UpdatePotionCount();
			}
			else
			{
				cHud.UpdatePotionCount();
				cHud.SetCoinText(cMasterPrefs.Instance.Coins.ToString());
			}
		}
	}

	/// <summary>
	/// Runs only on the shop screen because both calls write through refs.
	/// </summary>
	private static void RecalculateBundle()
	{
		if (cUI.activeId == cUI.UI.shop)
		{
			SetBundlesData();
			AdjustScrollAndPrices();
		}
	}

	/// <summary>
	/// Resets the free-shop flags so the next OnOpen shows the normal shop. Clearing refs makes the
	/// guarded methods skip UI work until the shop opens again.
	/// </summary>
	public static void OnClose()
	{
		isFreeShopOpen = false;
		isFreeShopRedirect = false;
		cHudDialogs.currentDialogId = mHudDialogs.DialogId.none;
		refs = null;
	}

	/// <summary>
	/// Picks one of two fixed layouts, moving the scroll bound and the drag content's y position
	/// depending on whether a bundle row takes up space. The else-if condition always holds when it
	/// is reached.
	/// </summary>
	private static void AdjustScrollAndPrices()
	{
		if (isBundleEnabled)
		{
			refs.bottomRightBound.transform.localPosition = new Vector3(258f, -228f, 0f);
			refs.dragComp.transform.localPosition = new Vector3(refs.dragComp.transform.localPosition.x, 301f, 0f);
		}
		else if (!isBundleEnabled)
		{
			refs.bottomRightBound.transform.localPosition = new Vector3(258f, -381f, 0f);
			refs.dragComp.transform.localPosition = new Vector3(refs.dragComp.transform.localPosition.x, 225f, 0f);
		}
	}

	/// <summary>
	/// Switches to the offer-wall layout: it stops dragging and scroll detection, hides the counts,
	/// the scroll list and the banner, recolors the camera and glow, and then hands control to
	/// cFreeShop.OnOpen.
	/// </summary>
	public static void ShowFreeShopUI()
	{
		isFreeShopOpen = true;
		refs.dragComp.enabled = false;
		refs.scrollDetector.SetActive(false);
		refs.countsGroup.SetActive(false);

		NGUITools.SetActive(refs.offerWallUI, true);
		NGUITools.SetActive(refs.banner20, false);
		NGUITools.SetActive(refs.scrollUI, false);

		refs.camera.GetComponent<Camera>().backgroundColor = new Color(0.03529412f, 0.14901961f, 0.18039216f);
		refs.glow_right.color = new Color(0.05882353f, 0.26666668f, 0.3019608f);
		refs.title.spriteName = "Free_shop_title";
		cFreeShop.OnOpen();
	}

	/// <summary>
	/// Restores the normal layout. RecalculateBundle runs after scrollUI is active again, because
	/// iBundle visibility in SetBundlesData follows scrollUI.
	/// </summary>
	public static void HideFreeShopUI()
	{
		isFreeShopOpen = false;
		refs.countsGroup.SetActive(true);
		NGUITools.SetActive(refs.offerWallUI, false);
		NGUITools.SetActive(refs.scrollUI, true);
		RecalculateBundle();
		refs.camera.GetComponent<Camera>().backgroundColor = new Color(0f, 0.24313726f, 0.22352941f);
		refs.dragComp.enabled = true;
		refs.scrollDetector.SetActive(true);
		refs.countsGroup.transform.localPosition = new Vector3(refs.countsGroup.transform.localPosition.x, 368.7f, 0f);
		refs.glow_right.color = new Color(0f, 0.5294118f, 0.41960785f);
		refs.title.spriteName = "title";
	}

	/// <summary>
	/// Does nothing unless the shop is active and refs is loaded, so the grant methods can call it
	/// from any screen.
	/// </summary>
	public static void RefreshLabels()
	{
		if (cUI.activeId == cUI.UI.shop && refs != null && refs.lblBucks != null)
		{
			refs.lblBucks.text = cMasterPrefs.Instance.Dollars.ToString();
			refs.lblCoins.text = cMasterPrefs.Instance.Coins.ToString();
			refs.lblTokens.text = cMasterPrefs.Instance.SpinTokens.ToString();
			refs.lblPotion.text = cMasterPrefs.Instance.InstantKarmaCount.ToString();
			refs.lblGoldBars.text = cMasterPrefs.Instance.GoldBars.ToString();
			refs.lblfreeShopCoins.text = cMasterPrefs.Instance.Coins.ToString();
		}
	}

	public static void SetFreeShopDefaultBanner(bool enable)
	{
		NGUITools.SetActive(refs.freeShopDefaultBanner, enable);
	}

	/// <summary>
	/// cData.AddCoins returns the new total, which updates the HUD on the main menu. Count and
	/// price are also added to the lifetime Iap statistics; bonus grants pass 0 as the price.
	/// </summary>
	public static void AddCoins(int amount, int price)
	{
		int coins = cData.AddCoins(amount);
		cMasterPrefs.Instance.IapCoinsCount += amount;
		cMasterPrefs.Instance.IapCoinsPrice += price;
		if (cUI.activeId == cUI.UI.mainMenu)
		{
			cHud.SetCoinText(coins.ToString());
		}

		RefreshLabels();
	}

	public static void AddBucks(int amount, int price)
	{
		cData.AddDollars(amount);
		cMasterPrefs.Instance.IapBucksCount += amount;
		cMasterPrefs.Instance.IapBucksPrice += price;
		RefreshLabels();
	}

	public static void AddTokens(int amount, int price)
	{
		cData.AddSpinTokens(amount);
		cMasterPrefs.Instance.IapTokenCount += amount;
		cMasterPrefs.Instance.IapTokenPrice += price;
		RefreshLabels();
	}

	/// <summary>
	/// On the main menu it refreshes the HUD potion count and the karma dialog's buy button; the
	/// shop labels are refreshed only when the shop is active.
	/// </summary>
	public static void AddPotions(int amount, int price)
	{
		cData.AddPotions(amount);
		cMasterPrefs.Instance.IapPotionsCount += amount;
		cMasterPrefs.Instance.IapPotionsPrice += price;
		if (cUI.activeId == cUI.UI.mainMenu)
		{
			cHud.UpdatePotionCount();
			cHudDialogs.UpdateKarmaDlgBuyBtn();
		}
		if (cUI.activeId == cUI.UI.shop)
		{
			RefreshLabels();
		}
	}

	public static void AddGoldBars(int amount, int price)
	{
		cData.AddGoldbars(amount);
		cMasterPrefs.Instance.IapGoldbarsCount += amount;
		cMasterPrefs.Instance.IapGoldbarsPrice += price;
		RefreshLabels();
	}

	/************************** COINS *************************************/

	public static void Buy4000Coins(bool isSale)
	{
		// isSale chooses the sale product and its sale price; otherwise the regular product and
		// price are used. The sale and regular ids both grant 4000 coins in PurchaseComplete.
		if (isSale)
			Purchase(productIds[9], gConstants.kPidCoins_d20_v4000_price);
		else
			Purchase(productIds[4], gConstants.kPidCoins_d0_v4000_price);
	}

	public static void Buy1500Coins(bool isSale)
	{
		if (isSale)
			Purchase(productIds[8], gConstants.kPidCoins_d20_v1500_price);
		else
			Purchase(productIds[3], gConstants.kPidCoins_d0_v1500_price);
	}

	public static void Buy650Coins(bool isSale)
	{
		if (isSale)
			Purchase(productIds[7], gConstants.kPidCoins_d20_v650_price);
		else
			Purchase(productIds[2], gConstants.kPidCoins_d0_v650_price);
	}

	public static void Buy300Coins(bool isSale)
	{
		if (isSale)
			Purchase(productIds[6], gConstants.kPidCoins_d20_v300_price);
		else
			Purchase(productIds[1], gConstants.kPidCoins_d0_v300_price);
	}

	/// <summary>
	/// There is no sale variant, so only the regular id is bought.
	/// </summary>
	public static void Buy50Coins()
	{
		Purchase(productIds[0], gConstants.kPidCoins_d0_v50_price);
	}

	/************************** BUCKS *************************************/

	public static void Buy200Bucks(bool isSale)
	{
		if (isSale)
			Purchase(productIds[14], gConstants.kPidPartyBucks_d20_v200_price);
		else
			Purchase(productIds[10], gConstants.kPidPartyBucks_d0_v200_price);
	}

	public static void Buy75Bucks(bool isSale)
	{
		if (isSale)
			Purchase(productIds[16], gConstants.kPidPartyBucks_d20_v75_price);
		else
			Purchase(productIds[12], gConstants.kPidPartyBucks_d0_v75_price);
	}

	public static void Buy30Bucks(bool isSale)
	{
		if (isSale)
			Purchase(productIds[15], gConstants.kPidPartyBucks_d20_v30_price);
		else
			Purchase(productIds[11], gConstants.kPidPartyBucks_d0_v30_price);
	}

	public static void Buy10Bucks()
	{
		Purchase(productIds[13], gConstants.kPidPartyBucks_d0_v10_price);
	}

	/************************** TOKENS *************************************/

	public static void Buy35Tokens(bool isSale)
	{
		if (isSale)
			Purchase(productIds[22], gConstants.kPidSpinTokens_d20_35_price);
		else
			Purchase(productIds[19], gConstants.kPidSpinTokens_d0_35_price);
	}

	public static void Buy15Tokens(bool isSale)
	{
		if (isSale)
			Purchase(productIds[21], gConstants.kPidSpinTokens_d20_15_price);
		else
			Purchase(productIds[18], gConstants.kPidSpinTokens_d0_15_price);
	}

	public static void Buy100Tokens(bool isSale)
	{
		if (isSale)
			Purchase(productIds[20], gConstants.kPidSpinTokens_d20_100_price);
		else
			Purchase(productIds[17], gConstants.kPidSpinTokens_d0_100_price);
	}

	public static void BuyBronzeKey()
	{
		Purchase(productIds[23], gConstants.kPidBronzeKey_price);
	}

	public static void BuyStarterBundle()
	{
		Purchase(productIds[37], gConstants.kPidStarterPack_price);
	}

	/************************** POTIONS *************************************/

	public static void Buy15Potions(bool isSale)
	{
		if (isSale)
			Purchase(productIds[27], gConstants.kPidPotions_d20_v15_price);
		else
			Purchase(productIds[26], gConstants.kPidPotions_d0_v15_price);
	}

	public static void Buy4Potions()
	{
		Purchase(productIds[25], gConstants.kPidPotions_d0_v4_price);
	}

	public static void Buy1Potions()
	{
		// Sets cUI.sender and logs BankOpen here because this purchase can start from outside the
		// shop.
		cUI.sender = cUI.UI.potion;
		cAnalyticsInterface.BankOpen();
		Purchase(productIds[24], gConstants.kPidPotions_d0_v1_price);
	}


	/************************** GOLDEN BARS *************************************/

	public static void Buy1200GoldeBars(bool isSale)
	{
		if (isSale)
			Purchase(productIds[33], gConstants.kPidGoldBars_d20_v1200_price);
		else
			Purchase(productIds[32], gConstants.kPidGoldBars_d0_v1200_price);
	}

	public static void Buy500GoldeBars(bool isSale)
	{
		if (isSale)
			Purchase(productIds[31], gConstants.kPidGoldBars_d20_v500_price);
		else
			Purchase(productIds[30], gConstants.kPidGoldBars_d0_v500_price);
	}

	public static void Buy200GoldeBars(bool isSale)
	{
		if (isSale)
			Purchase(productIds[29], gConstants.kPidGoldBars_d20_v200_price);
		else
			Purchase(productIds[28], gConstants.kPidGoldBars_d0_v200_price);
	}

	/************************** BUNDLES *************************************/

	public static void BuyIBundle()
	{
		// Copies the two offered items into new objects in gSimulation.bundleItemsInBuyQueue, so
		// the reward matches the offer even if bundleItems is recomputed before the callback.
		// Without a valid offer, both bundle rows are hidden and the layout is redone instead of
		// starting a purchase.
		if (bundleItems != null && bundleItems.Length >= 2 && bundleItems[0] != null && bundleItems[1] != null)
		{
			var bundItemArr = new mBundleItems[2];
			bundItemArr[0] = new mBundleItems();
			bundItemArr[0].itemType = bundleItems[0].itemType;
			bundItemArr[0].value = bundleItems[0].value;
			bundItemArr[1] = new mBundleItems();
			bundItemArr[1].itemType = bundleItems[1].itemType;
			bundItemArr[1].value = bundleItems[1].value;
			gSimulation.bundleItemsInBuyQueue = bundItemArr;
			Purchase(productIds[34], gConstants.kPidIBundle_price);
		}
		else
		{
			isBundleEnabled = false;
			NGUITools.SetActive(refs.iBundle, false);
			NGUITools.SetActive(refs.eBundle, false);
			AdjustScrollAndPrices();
		}
	}

	public static void BuyEBundle()
	{
		Purchase(productIds[35], gConstants.kPidEBundle_price);
	}

	public static void BuyBBundle()
	{
		Purchase(productIds[36], gConstants.kPidBBundle_price);
	}

	/// <summary>
	/// Scans threshold row 0 and then row 1, picking each column whose balance is at or below that
	/// row's threshold, except the column picked last, until two items are found. For balances of
	/// potions 3, bucks 50, tokens 3 and gold 100, row 0 finds nothing; row 1 then gives potions (3
	/// ≤ 5) and bucks (50 ≤ 100), offering 3 potions and 15 bucks. If fewer than two items are
	/// found, it returns null.
	/// </summary>
	public static mBundleItems[] GetBundleType()
	{
		int prevState = -1;
		int cnt = 0;
		int[] chkVals = new int[4] { cMasterPrefs.Instance.InstantKarmaCount, cMasterPrefs.Instance.Dollars, cMasterPrefs.Instance.SpinTokens, cMasterPrefs.Instance.GoldBars };
		mBundleItems.ItemType[] types = new mBundleItems.ItemType[4] { mBundleItems.ItemType.potion, mBundleItems.ItemType.bucks, mBundleItems.ItemType.spinToken, mBundleItems.ItemType.goldBars };

		mBundleItems[] lst = new mBundleItems[2];
		for (int offerType = 0; offerType < 2; offerType++)
		{
			for (int i = 0; i < chkVals.Length; i++)
			{
				if (chkVals[i] <= itemsCheckValueLst[offerType, i] && prevState != i)
				{
					cnt++;
					// Because the list is full after two picks and prevState holds the first pick,
					// the two items are always of different types.
					prevState = i;
					lst[cnt - 1] = new mBundleItems();
					lst[cnt - 1].itemType = types[i];
					lst[cnt - 1].value = itemsValueLst[i];
					if (cnt == lst.Length)
						return lst;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Reads the device's local clock, so the weekend sale follows the device's date and time zone.
	/// </summary>
	private static bool IsWeekend
	{
		get
		{
			DateTime today = DateTime.Now;
			return today.DayOfWeek == DayOfWeek.Saturday || today.DayOfWeek == DayOfWeek.Sunday;
		}
	}
}
