/*
 * Exercises the shop screen and the purchase flow against scene kits built in code. ShopKit builds
 * the shop references with two cells per tab and five titles. cShop.OnOpen then fills labels,
 * prices, sale marks and bundles, which the tests read back. StoreKit builds hidden HUD dialogs
 * and starts the store; a buy call leaves a pending product in MSShopProc.current, which the test
 * settles with Pay, Cancel or a frame. Outcomes are checked through dialog state, saved prefs and
 * the events recorded in cAnalytics.events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets;
using CoinParty.General;
using UnityEngine;
using Xunit;

public class ShopTests
{
	#region Kits
	private static void Reset()
	{
		TestGame.Reset(typeof(MSShopManager), typeof(MSShopProc), typeof(cHudDialogs), typeof(cHud), typeof(cMasterPrefs),
			typeof(cUI), typeof(cSaleSettings), typeof(cAudio), typeof(cQuestCard), typeof(cShop), typeof(gSimulation));
		// Count and Param read this list, so events left from earlier tests would be counted.
		cAnalytics.events.Clear();
	}

	/// <summary>An event sale saved from and to the given hours from now.</summary>
	private static void EventSale(int fromHours, int toHours)
	{
		// Stamps are relative to now, so the window holds whenever the test runs; e.g. (-1, 1)
		// spans from an hour ago to an hour ahead.
		cMasterPrefs.Instance.EventSaleStartStamp = CoinParty.Utils.cUtils.ConvertFromTimeToUnix(DateTime.Now.AddHours(fromHours));
		cMasterPrefs.Instance.EventSaleEndStamp = CoinParty.Utils.cUtils.ConvertFromTimeToUnix(DateTime.Now.AddHours(toHours));
	}

	/// <summary>A shop screen: its references with two cells a tab and five tab titles.</summary>
	private static pUIShopReferences ShopKit()
	{
		GameObject kit = new GameObject("ShopKit");
		pUIShopReferences r = SceneKit.Build<pUIShopReferences>("UIShopReferences", kit);
		r.camera.AddComponent<Camera>();
		// Hidden at build so the asserts can tell which ones OnOpen turns on.
		foreach (GameObject go in new[] { r.iBundle, r.eBundle, r.freeShopDefaultBanner })
			go.SetActive(false);
		// Price and quantity of each tab's two cells; e.g. coins: 50 for $0.99 and 300 for $4.99.
		r.coinsTabs = Tabs(r, 0.99f, 50, 4.99f, 300);
		r.bucksTabs = Tabs(r, 1.99f, 10, 4.99f, 30);
		r.TokensTabs = Tabs(r, 4.99f, 15, 9.99f, 35);
		r.potionsTabs = Tabs(r, 0.99f, 1, 4.99f, 15);
		r.goldBarsTabs = Tabs(r, 4.99f, 200, 9.99f, 500);
		r.tabTitles = new GameObject[5];
		// Titles stacked 100 units apart, at y 0, -100 and so on down to -400, giving the drag
		// panel distinct targets.
		for (int i = 0; i < 5; i++)
		{
			r.tabTitles[i] = TestGame.Add<UISprite>("title" + i, r.gameObject).gameObject;
			r.tabTitles[i].transform.position = new Vector3(0f, -100f * i, 0f);
		}
		return r;
	}

	private static pShopTabRef[] Tabs(pUIShopReferences r, float price0, int quantity0, float price1, int quantity1)
	{
		pShopTabRef[] tabs = { SceneKit.Build<pShopTabRef>("cell", r.gameObject), SceneKit.Build<pShopTabRef>("cell", r.gameObject) };
		tabs[0].price = price0;
		tabs[0].Qunatity = quantity0;
		tabs[1].price = price1;
		tabs[1].Qunatity = quantity1;
		return tabs;
	}

	private static IEnumerable<pShopTabRef> AllTabs(pUIShopReferences r)
	{
		// The order is coins, bucks, tokens, potions, gold bars, and the ten-item expected arrays
		// in the tests follow it.
		return r.coinsTabs.Concat(r.bucksTabs).Concat(r.TokensTabs).Concat(r.potionsTabs).Concat(r.goldBarsTabs);
	}

	/// <summary>The HUD and its dialogs, hidden, and the store started as the launch does, online.</summary>
	private static pHudDialogsReferences StoreKit()
	{
		SceneKit.Build<pHudReferences>("HudReferences");
		pHudDialogsReferences d = SceneKit.Build<pHudDialogsReferences>("HudDialogsReferences");
		// Hidden at start so each test can see which dialog a purchase step shows.
		foreach (GameObject go in new[] { d.waiter, d.networkDialog, d.enableIOSPaymentsDialog, d.errorDialog, d.googleLoginErrorDialog })
			go.SetActive(false);
		// A non-null server URL is what these tests treat as online; setting it to null yields the
		// network dialog instead.
		Engine.ServerUrl = "http://127.0.0.1:9";
		cShop.Initialize();
		return d;
	}

	private static int Count(string name)
	{
		// Counts by event name only, whatever the parameters.
		return cAnalytics.events.Count(e => e.Key == name);
	}

	private static object Param(string name, string key)
	{
		// Takes the latest matching event; Last throws when no event has the key, which fails the
		// test.
		return cAnalytics.events.Last(e => e.Key == name && e.Value.ContainsKey(key)).Value[key];
	}

	private static bool IsWeekend
	{
		// Read from the local clock when the assert runs, since the tests expect the shop's bundle
		// choice to follow the day of the week.
		get { return DateTime.Now.DayOfWeek == DayOfWeek.Saturday || DateTime.Now.DayOfWeek == DayOfWeek.Sunday; }
	}
	#endregion

	#region J7 shop screen
	[Fact]
	public void OpenShowsBalancesPricesBundleAndSnapsToTab()
	{
		Reset();
		pUIShopReferences r = ShopKit();
		cMasterPrefs p = cMasterPrefs.Instance;
		// Balances chosen so the bundle logic sees no tokens and exactly 5 potions.
		p.Coins = 120; p.Dollars = 50; p.SpinTokens = 0; p.InstantKarmaCount = 5; p.GoldBars = 100; p.TableId = 1;
		cUI.activeId = cUI.UI.shop;
		cShop.SetCameraSnap(ShopCameraSnapTabs.snapPotion);

		cShop.OnOpen(r.transform.parent.gameObject);

		// The last label repeats the coin balance for the free shop.
		Assert.Equal(new[] { "120", "50", "0", "5", "100", "120" },
			new[] { r.lblCoins, r.lblBucks, r.lblTokens, r.lblPotion, r.lblGoldBars, r.lblfreeShopCoins }.Select(l => l.text));
		Assert.Equal(new[] { "$0.99", "$4.99", "$1.99", "$4.99", "$4.99", "$9.99", "$0.99", "$4.99", "$4.99", "$9.99" }, AllTabs(r).Select(t => t.priceLbl.text));
		Assert.Equal(new[] { "0% Extra", "20% Extra", "0% Extra", "20% Extra", "0% Extra", "16% Extra", "0% Extra", "200% Extra", "33% Extra", "66% Extra" },
			AllTabs(r).Select(t => t.percentageExtraLabel.text));
		// No event window is saved in this test, so no cell may show a sale mark.
		Assert.All(AllTabs(r), t => Assert.False(t.isSaleEnabled || t.cutPrice.activeSelf || t.saleBanner.activeSelf));
		Assert.All(r.tabTitles, t => Assert.Equal("j_main_title_all_four_tabs_bg", t.GetComponent<UISprite>().spriteName));
		Assert.Equal("back_button_jungle", r.backButton.spriteName);
		// The bundle shown depends on the day, so each branch asserts only the bundle it expects.
		if (IsWeekend)
		{
			Assert.True(r.eBundle.activeSelf);
			Assert.Equal("$9.99", r.eBundleItemLblPrice.text);
		}
		else
		{
			// No spin token (0 <= 0) first, then potions at the second offer's check (5 <= 5).
			Assert.True(r.iBundle.activeSelf);
			Assert.Equal(new[] { "8", "3" }, new[] { r.iBundleItemLbl2.text, r.iBundleItemLbl3.text });
			Assert.Equal(new[] { "bottom_token_icon", "potion_bottom" }, new[] { r.iBundleItemImg2.spriteName, r.iBundleItemImg3.spriteName });
		}
		Assert.Equal(-228f, r.bottomRightBound.transform.localPosition.y);
		// One open records exactly one Bank:Open and one FTUE:Shop event.
		Assert.Equal(1, Count("Bank:Open"));
		Assert.Equal(1, Count("FTUE:Shop"));

		// The drag panel springs to the potion tab's title over frames.
		Transform drag = r.dragComp.transform;
		// Before any frame the panel sits at its starting 301.
		Assert.Equal(301f, drag.position.y);
		Engine.Frame();
		// After one frame it is partway, between the target and its start.
		Assert.InRange(drag.position.y, -300.6f, 300f);
		Engine.RunSeconds(10f);
		// Ten seconds of frames let the spring settle; the precision argument compares to three
		// decimal places.
		Assert.Equal(-300.6f, drag.position.y, 3);

		// RefreshLabels rereads balances without reopening the screen.
		p.Coins = 7;
		cShop.RefreshLabels();
		Assert.Equal("7", r.lblCoins.text);

		// A dialog marked open before closing; OnClose is expected to clear it along with refs.
		cHudDialogs.currentDialogId = mHudDialogs.DialogId.error;
		cShop.OnClose();
		Assert.Null(cShop.refs);
		Assert.Equal(mHudDialogs.DialogId.none, cHudDialogs.currentDialogId);
	}

	[Fact]
	public void EventSaleCutsEveryTabAndShowsTheEventBundle()
	{
		Reset();
		pUIShopReferences r = ShopKit();
		EventSale(-1, 1);

		cShop.OnOpen(r.transform.parent.gameObject);

		Assert.All(AllTabs(r), t => Assert.True(t.isSaleEnabled && t.buyBtnValues.isSale && t.cutPrice.activeSelf && t.saleBanner.activeSelf));
		// The figures match a 20% cut: 0.99 × 0.8 = 0.792 shows $0.79, and 4.99 × 0.8 = 3.992
		// shows $3.99.
		Assert.Equal(new[] { "$0.79", "$3.99" }, r.coinsTabs.Select(t => t.priceLbl.text));
		Assert.Equal(new[] { "0% Extra", "50% Extra" }, r.coinsTabs.Select(t => t.percentageExtraLabel.text));
		Assert.True(r.eBundle.activeSelf);
		Assert.Equal(new[] { "300", "30", "6", "15" },
			new[] { r.eBundleItemLblCoins, r.eBundleItemLblBucks, r.eBundleItemLblPotions, r.eBundleItemLblTokens }.Select(l => l.text));

		// A saved window that has ended is no sale.
		EventSale(-2, -1);
		// An hour-long window that ended an hour ago must read as not valid.
		Assert.False(cEventsManager.IsEventSaleValid());
	}

	[Fact]
	public void WeekendSaleCutsTheDearHalfForNewPayersAndTheCheapHalfForPayers()
	{
		Reset();
		cSaleSettings.isWeekendSale = 1;
		// The event sale makes the weekend branch hold on any day.
		EventSale(-1, 1);

		// Without PaidUserEventSent, each tab's second, dearer cell is on sale and the first is
		// not.
		pUIShopReferences unpaid = ShopKit();
		cShop.OnOpen(unpaid.transform.parent.gameObject);
		Assert.All(new[] { unpaid.coinsTabs, unpaid.bucksTabs, unpaid.TokensTabs, unpaid.potionsTabs, unpaid.goldBarsTabs },
			tabs => Assert.Equal(new[] { false, true }, tabs.Select(t => t.isSaleEnabled && t.buyBtnValues.isSale)));
		// Only the $4.99 cell is cut, to $3.99.
		Assert.Equal(new[] { "$0.99", "$3.99" }, unpaid.coinsTabs.Select(t => t.priceLbl.text));

		// Marking the user as paid moves the sale to the cheaper cell for coins and potions, while
		// both bucks cells stay on sale.
		cMasterPrefs.Instance.PaidUserEventSent = true;
		// A new kit, so marks set by the first open can't carry over.
		pUIShopReferences paid = ShopKit();
		cShop.OnOpen(paid.transform.parent.gameObject);
		Assert.Equal(new[] { true, false }, paid.coinsTabs.Select(t => t.isSaleEnabled));
		Assert.Equal(new[] { true, false }, paid.potionsTabs.Select(t => t.isSaleEnabled));
		Assert.Equal(new[] { true, true }, paid.bucksTabs.Select(t => t.isSaleEnabled));
	}

	[Fact]
	public void FreeShopRedirectShowsTheOfferWallAndHideBringsTheShopBack()
	{
		Reset();
		TestGame.Add<cAdsManager>("AdsManager");
		pUIShopReferences r = ShopKit();
		cUI.activeId = cUI.UI.shop;
		// Set before OnOpen, so the shop opens straight into the free shop.
		cShop.isFreeShopRedirect = true;

		cShop.OnOpen(r.transform.parent.gameObject);

		Assert.True(cShop.isFreeShopOpen);
		Assert.True(r.offerWallUI.activeSelf);
		// While the offer wall shows, every normal shop part is hidden and dragging is off.
		Assert.False(r.scrollUI.activeSelf || r.banner20.activeSelf || r.countsGroup.activeSelf || r.dragComp.enabled);
		Assert.Equal("Free_shop_title", r.title.spriteName);
		Assert.Equal(new Color(0.03529412f, 0.14901961f, 0.18039216f), r.camera.GetComponent<Camera>().backgroundColor);

		cShop.HideFreeShopUI();

		Assert.False(cShop.isFreeShopOpen || r.offerWallUI.activeSelf);
		Assert.True(r.scrollUI.activeSelf && r.countsGroup.activeSelf && r.dragComp.enabled);
		Assert.Equal("title", r.title.spriteName);
		// Compared to three decimal places.
		Assert.Equal(368.7f, r.countsGroup.transform.localPosition.y, 3);
		Assert.True(r.freeShopDefaultBanner.activeSelf);
	}

	[Fact]
	public void UpdateCellShowsAndHidesTheCutPrice()
	{
		Reset();
		pShopTabRef tab = SceneKit.Build<pShopTabRef>("cell");
		tab.price = 4.99f;

		// With a 0.2 cut, 4.99 × 0.8 = 3.992 shows $3.99, and the extra reads 25% because 1 / 0.8
		// = 1.25.
		tab.UpdateCell(0.2f, true);
		Assert.True(tab.cutPrice.activeSelf);
		Assert.Equal("$3.99", tab.priceLbl.text);
		Assert.Equal("25% Extra", tab.percentageExtraLabel.text);

		// Turning the sale off restores the full price and 0%.
		tab.UpdateCell(0.2f, false);
		Assert.False(tab.cutPrice.activeSelf);
		Assert.Equal("$4.99", tab.priceLbl.text);
		Assert.Equal("0% Extra", tab.percentageExtraLabel.text);
	}
	#endregion

	#region J8 buying
	[Fact]
	public void BuyButtonWaitsForTheStoreWhichAnswersUnpaid()
	{
		Reset();
		pHudDialogsReferences d = StoreKit();
		eBuyShopItem button = TestGame.Add<eBuyShopItem>("buy");
		button.item = "300Coins";
		button.isSale = true;

		// Sent by message name, as the UI would.
		button.SendMessage("OnClick");

		// "300Coins" on sale maps to productIds[6].
		Assert.Equal(cShop.productIds[6], Param("Bank:IAP:Try", "IAP_Item"));
		Assert.True(d.waiter.activeSelf);
		Assert.Equal(mHudDialogs.DialogId.waiter, cHudDialogs.currentDialogId);
		// One frame lets the store answer; on the default platform the failure shows the Google
		// login error dialog.
		Engine.Frame();
		Assert.Equal(cShop.productIds[6], Param("Bank:IAP:Failed", "IAP_Item"));
		Assert.True(d.googleLoginErrorDialog.activeSelf);
		Assert.False(d.waiter.activeSelf || d.errorDialog.activeSelf);

		// Other stores fail with a plain purchase error.
		TestGame.ResetStatics(typeof(MSShopManager));
		gSimulation.platform = gSimulation.Platform.Ios;
		cShop.Initialize();
		cShop.Buy50Coins();
		Engine.Frame();
		Assert.True(d.errorDialog.activeSelf);
		Assert.False(d.googleLoginErrorDialog.activeSelf);
		Assert.Equal(mHudDialogs.DialogId.error, cHudDialogs.currentDialogId);
		// A failed purchase grants nothing.
		Assert.Equal(0, cMasterPrefs.Instance.IapCoinsCount);
	}

	[Fact]
	public void CancelNoNetworkAndDisabledPurchasesStopThePurchase()
	{
		Reset();
		gSimulation.platform = gSimulation.Platform.Ios;
		pHudDialogsReferences d = StoreKit();

		cShop.Buy4Potions();
		// Cancel drops the pending product, closes the waiter and records the cancel against
		// productIds[25].
		MSShopProc.current.Cancel();
		Assert.False(d.waiter.activeSelf);
		Assert.Equal(mHudDialogs.DialogId.none, cHudDialogs.currentDialogId);
		Assert.Equal(cShop.productIds[25], Param("Bank:IAP:Cancel", "IAP_Item"));

		// With purchases disabled, the enable-payments dialog shows instead of a purchase.
		MSShopProc.current.purchasesEnabled = false;
		cShop.Buy4Potions();
		Assert.True(d.enableIOSPaymentsDialog.activeSelf);

		// A null server URL counts as offline, so the network dialog shows before any store call.
		Engine.ServerUrl = null;
		cShop.Buy4Potions();
		Assert.True(d.networkDialog.activeSelf);
		Assert.False(d.waiter.activeSelf || d.enableIOSPaymentsDialog.activeSelf);
		// Nothing is left pending, so the frame after raises no failure event.
		Assert.Null(MSShopProc.current.pendingProduct);
		Engine.Frame();
		Assert.Equal(0, Count("Bank:IAP:Failed"));
	}

	[Fact]
	public void PaidPurchaseGrantsIapCountersAndSendsUserPaidOnce()
	{
		Reset();
		pHudDialogsReferences d = StoreKit();
		pAudioReferences audio = SceneKit.Build<pAudioReferences>("AudioReferences");
		// The AudioSource records played clips, so the buy sound can be checked.
		AudioSource source = audio.gameObject.AddComponent<AudioSource>();
		cMasterPrefs p = cMasterPrefs.Instance;

		cShop.Buy50Coins();
		// Pay completes the pending purchase at once, closing the waiter.
		MSShopProc.current.Pay();
		Assert.False(d.waiter.activeSelf);
		Assert.Equal(new[] { 50, 1 }, new[] { p.IapCoinsCount, p.IapCoinsPrice });
		Assert.Equal(cShop.productIds[0], Param("Bank:IAP:Success", "IAP_Item"));
		Assert.Equal(audio.coinBuyComplete, source.playedShots.Last().Key);

		cShop.Buy4000Coins(true);
		MSShopProc.current.Pay();
		// The counters add up: 50 + 4000 = 4050 coins and 1 + 50 = 51 for the price, plus the 4000
		// pack's 5 potions and 25 gold bars.
		Assert.Equal(new[] { 4050, 51, 5, 25 }, new[] { p.IapCoinsCount, p.IapCoinsPrice, p.IapPotionsCount, p.IapGoldbarsCount });
		Assert.Equal(cShop.productIds[9], Param("Bank:IAP:Success", "IAP_Item"));
		// Two paid purchases still yield one User:Paid event carrying the level.
		Assert.Single(cAnalytics.events, e => e.Key == "User:Paid" && e.Value.ContainsKey("Level"));
		Assert.Equal(0, Count("Bank:IAP:Failed"));
	}

	[Fact]
	public void PaidBundlesAndBronzeKeyGrantTheirItems()
	{
		Reset();
		StoreKit();
		SceneKit.Build<pAudioReferences>("AudioReferences").gameObject.AddComponent<AudioSource>();
		pQuestReferences quest = SceneKit.Build<pQuestReferences>("QuestReferences");
		// The quest card UI starts hidden so the bronze key's effect can be seen.
		quest.questCardUI.SetActive(false);
		SceneKit.Build<pQuestCardReferences>("QuestCardReferences").cellsList = new List<GameObject>();
		cMasterPrefs p = cMasterPrefs.Instance;

		// On empty balances the i-bundle holds 3 potions and 15 bucks, beside its 150 coins.
		cShop.bundleItems = cShop.GetBundleType();
		cShop.BuyIBundle();
		MSShopProc.current.Pay();
		Assert.Equal(cShop.productIds[34], Param("Bank:IAP:Success", "IAP_Item"));
		cShop.BuyEBundle();
		MSShopProc.current.Pay();
		Assert.Equal(cShop.productIds[35], Param("Bank:IAP:Success", "IAP_Item"));
		cShop.BuyBronzeKey();
		MSShopProc.current.Pay();
		Assert.True(cQuestCard.isCellPurchased);
		Assert.Equal(cShop.productIds[23], Param("Bank:IAP:Success", "IAP_Item"));

		// Sums of the two bundles: coins 150 + 300 = 450, potions 3 + 6 = 9, bucks 15 + 30 = 45,
		// tokens 0 + 15 = 15. The bronze key adds none.
		Assert.Equal(new[] { 450, 9, 45, 15 }, new[] { p.Coins, p.InstantKarmaCount, p.Dollars, p.SpinTokens });
		Assert.True(quest.questCardUI.activeSelf);
		// The purchases write the prefs file to the data folder.
		Assert.True(File.Exists(Path.Combine(Engine.DataPath, "MasterPrefs.json")));
	}
	#endregion
}
