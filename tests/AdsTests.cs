/*
 * Drives the ads manager, flying box gifts and the need-more-coins dialog through scene objects
 * built by SceneKit, moving the engine on by frames and pause calls. Each test then reads
 * cMasterPrefs balances, the lab notification labels and offers, and the analytics event lists.
 * Every test begins with StartAds, which resets shared statics, so no test depends on another
 * having run first. Giving Engine.ServerUrl a value takes the code off the offline path, and
 * setting it to null puts it back.
 */
using System.Linq;
using CoinParty.General;
using UnityEngine;
using Xunit;

/// <summary>Rewarded videos, flying box gifts and the need-more-coins dialog.</summary>
public class AdsTests
{
	private cAdsManager ads;
	private pLabNotifications lab;
	private pFreeShopReferences notices;

	/// <summary>The loading scene's ads manager with its networks, the reward controller and the
	/// pop-ups, started by one frame (offline).</summary>
	private void StartAds()
	{
		// Static singletons and counters of these types would otherwise carry over between tests;
		// the Unity analytics list is static too, so it is cleared by hand.
		TestGame.Reset(typeof(cAdsManager), typeof(cMasterPrefs), typeof(cFlyingBox), typeof(cFreeShop),
			typeof(cLabNotification), typeof(cUI), typeof(gSimulation));
		cUnityAnalytics.events.Clear();
		// The first test checks that cAdsManager.kUnityAds picks up this value after start-up.
		cMasterPrefs.Instance.UnityGameID = "unity-key";

		ads = GameScenes.BuildAds();
		SceneKit.Build<RewardController>("RewardController");

		lab = SceneKit.Build<pLabNotifications>("LabNotifications");
		notices = SceneKit.Build<pFreeShopReferences>("FreeShopReferences");
		// Both dialogs start hidden so later activeSelf checks show only what ShowAds or the free
		// shop did.
		notices.noVideoDialog.SetActive(false);
		notices.noInternetDialog.SetActive(false);
		cLabNotification.Initialize();
		Engine.Frame();
	}

	private GameObject[] Offers()
	{
		// Tests compare the active subset of this fixed list against one expected offer, so
		// exactly one offer showing is the rule checked.
		return new[] { lab.bucksOffer, lab.coinsOffer, lab.tokensOffer, lab.goldbarsOffer, lab.potionsOffer };
	}

	[Fact]
	public void J9_VideoGoesToFirstReadyNetworkInPriorityAndGrantsItsReward()
	{
		StartAds();
		Assert.Equal("unity-key", cAdsManager.kUnityAds);
		// The whole sequence is pinned, order and the repeated 0 included.
		Assert.Equal(new[] { 0, 6, 5, 2, 0, 3, 1 }, ads.adNetworkPrority.ToArray());
		// Two Chartboost entries, two AdColony entries, AppLovin and Unity make six videos in all,
		// which matches the six impressions counted later.
		Assert.True(ads.chartboost.ready.Count == 2 && ads.appLovin.isVideoAdAvailable()
			&& ads.unityAds.isVideoAdAvailable() && ads.adColony.ready.Count == 2);
		Assert.False(lab.tweenOfferNotification.enabled);
		Assert.DoesNotContain(Offers(), o => o.activeSelf);

		// The free shop shows its default banner while no video can be shown (offline here).
		cAnalytics.events.Clear();
		cShop.refs = TestGame.Add<Assets.pUIShopReferences>("UIShopReferences");
		cShop.refs.freeShopDefaultBanner = TestGame.Child(cShop.refs.gameObject, "freeShopDefaultBanner");
		cFreeShop.OnOpen();
		Assert.True(cShop.refs.freeShopDefaultBanner.activeSelf);
		Assert.Contains(cAnalytics.events, e => e.Key == "FTUE:Shop:Free");

		// Offline: the player is told, nothing is shown.
		ads.ShowAds(AdPlacement.Store, RewardType.Coins);
		// Offline, ShowAds only shows the no-internet dialog: Chartboost's video stays unused and
		// no impression is logged.
		Assert.True(notices.noInternetDialog.activeSelf);
		Assert.True(ads.chartboost.isVideoAdsAvailable(eAdType.eIncentivizedVideo));
		Assert.Empty(cUnityAnalytics.events);

		Engine.ServerUrl = "http://127.0.0.1:9";
		cFreeShop.OnOpen();
		Assert.False(cShop.refs.freeShopDefaultBanner.activeSelf);
		cShop.refs = null;
		cMasterPrefs.Instance.Coins = 100;
		ads.ShowAds(AdPlacement.Store, RewardType.Coins);
		Assert.False(ads.chartboost.isVideoAdsAvailable(eAdType.eIncentivizedVideo));
		// A coins video grants 15, so 100 becomes 115; the lab label shows the amount granted, not
		// the balance.
		Assert.Equal(115, cMasterPrefs.Instance.Coins);
		Assert.Equal("15", lab.coinsCount.text);
		Assert.Equal(new[] { lab.coinsOffer }, Offers().Where(o => o.activeSelf));
		Assert.True(lab.tweenOfferNotification.enabled);
		var impression = Assert.Single(cUnityAnalytics.events);
		Assert.Equal("Ad Impression", impression.Key);
		Assert.Equal("Coins", impression.Value["Reward Type"]);
		Assert.Equal("Store", impression.Value["Location"]);
		// A coins reward leaves the potion time stamp at zero; only the potions reward below sets
		// it.
		Assert.Equal(0d, cMasterPrefs.Instance.VideoForPotionTimeStamp);

		// Chartboost's rewarded video is used up: AppLovin is next.
		double before = CoinParty.Utils.cUtils.ConvertFromTimeToUnix(System.DateTime.Now);
		ads.ShowAds(AdPlacement.HUD, RewardType.Potions);
		Assert.False(ads.appLovin.isVideoAdAvailable());
		Assert.True(ads.unityAds.isVideoAdAvailable());
		Assert.Equal(1, cMasterPrefs.Instance.InstantKarmaCount);
		Assert.Equal("1", lab.potionCount.text);
		Assert.Equal(new[] { lab.potionsOffer }, Offers().Where(o => o.activeSelf));
		Assert.Equal("Potions", cUnityAnalytics.events[1].Value["Reward Type"]);
		// The stamp is in Unix seconds, so it must fall within a minute after the time read before
		// the call.
		Assert.InRange(cMasterPrefs.Instance.VideoForPotionTimeStamp, before, before + 60);

		// Four videos are left (Unity, both AdColony zones, Chartboost's other); then none.
		for (int i = 0; i < 4; i++)
			ads.ShowAds(AdPlacement.GetMore, RewardType.Bucks);
		// Two impressions so far plus four makes six; the fifth call finds nothing ready, shows
		// the no-video dialog and logs nothing.
		Assert.Equal(6, cUnityAnalytics.events.Count);
		Assert.False(notices.noVideoDialog.activeSelf);
		ads.ShowAds(AdPlacement.GetMore, RewardType.Bucks);
		Assert.True(notices.noVideoDialog.activeSelf);
		Assert.Equal(6, cUnityAnalytics.events.Count);
	}

	[Fact]
	public void J10_FlyingBoxClickGrantsGiftAndUpdatesOpenScreen()
	{
		StartAds();
		pSlotReferences slot = SceneKit.Build<pSlotReferences>("SlotReferences");
		pWheelReferences wheel = SceneKit.Build<pWheelReferences>("WheelReferences");
		cFlyingBox box = TestGame.Add<cFlyingBox>("FlyingBox");

		// activeId decides which screen's labels a gift refreshes.
		cUI.activeId = cUI.UI.slotMachine;
		box.rewardType = RewardType.GoldBars;
		box.gameObject.SendMessage("OnClick");
		// Gold bars start at zero after the reset, so a gift of 5 leaves 5.
		Assert.Equal(5, cMasterPrefs.Instance.GoldBars);
		Assert.Equal(cMasterPrefs.Instance.GoldBars.ToString(), slot.lblGoldBars.text);
		Assert.Equal("5", lab.goldBarCount.text);
		Assert.Equal(new[] { lab.goldbarsOffer }, Offers().Where(o => o.activeSelf));

		// The wheel's feed is refreshed only while the wheel is on display.
		box.rewardType = RewardType.SpinTokens;
		box.gameObject.SendMessage("OnClick");
		// While the slot machine is the active screen, a token gift leaves the wheel label
		// untouched.
		Assert.Equal("", wheel.lblTokens.text);
		cUI.activeId = cUI.UI.grandWheel;
		cMasterPrefs.Instance.SpinTokens = 3;
		box.gameObject.SendMessage("OnClick");
		// A token gift is one: 3 becomes 4, and the lab label shows "1".
		Assert.Equal(4, cMasterPrefs.Instance.SpinTokens);
		Assert.Equal(cMasterPrefs.Instance.SpinTokens.ToString(), wheel.lblTokens.text);
		Assert.Equal("1", lab.tokenCount.text);
		Assert.Equal(new[] { lab.tokensOffer }, Offers().Where(o => o.activeSelf));
		// Flying box gifts never log an ad impression.
		Assert.Empty(cUnityAnalytics.events);
	}

	[Fact]
	public void J11_NeedMoreCoinsShowsOneDialogInItsOrder()
	{
		StartAds();
		cMasterPrefs.Instance.Coins = 50;
		cMasterPrefs.Instance.SpinTokens = 1;
		Engine.ServerUrl = "http://127.0.0.1:9";
		cNeedMoreCoinsDailog dialog = SceneKit.Build<cNeedMoreCoinsDailog>("NeedMoreCoins");
		GameObject[] all = { dialog.video_dlg, dialog.wheel_dlg, dialog.slot_dlg, dialog.buy_Coins_dlg };
		// Passes only when exactly one of the four dialogs is active and it is the expected one.
		System.Action<GameObject> shows = expected => Assert.Equal(new[] { expected }, all.Where(d => d.activeSelf));
		shows(dialog.video_dlg);

		// Offline no video is ready: the balances decide on resume.
		Engine.ServerUrl = null;
		// Resuming makes the dialog choose again; with no video ready, a spare spin token picks
		// the wheel dialog.
		Engine.Pause(false);
		shows(dialog.wheel_dlg);

		cMasterPrefs.Instance.Coins = 0;
		Engine.Pause(false);
		// With zero coins, the video dialog comes back even though the game is offline.
		shows(dialog.video_dlg);

		cMasterPrefs.Instance.Coins = 50;
		cMasterPrefs.Instance.SpinTokens = 0;
		cMasterPrefs.Instance.GoldBars = 10;
		// Pausing leaves the choice as it was; only resuming changes it.
		Engine.Pause(true);
		shows(dialog.video_dlg);
		Engine.Pause(false);
		shows(dialog.slot_dlg);

		// Ten gold bars chose the slot dialog and nine choose buying coins, so ten is the lowest
		// count that leads to the slot.
		cMasterPrefs.Instance.GoldBars = 9;
		Engine.Pause(false);
		shows(dialog.buy_Coins_dlg);
	}
}
