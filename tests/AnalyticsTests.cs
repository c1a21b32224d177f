/*
 * Drives cAnalyticsInterface's static calls and checks the events they record in
 * cAnalytics.events, a list of name and field-table pairs in the order sent, and, for ad
 * impressions, in cUnityAnalytics.events. Reset clears the prefs and the interface through
 * TestGame and empties both event lists, so each test calls it first. Names projects the recorded
 * events to their names.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class AnalyticsTests
{
	private static void Reset()
	{
		TestGame.Reset(typeof(cMasterPrefs), typeof(cAnalyticsInterface));
		cAnalytics.events.Clear();
		cUnityAnalytics.events.Clear();
	}

	private static string[] Names()
	{
		return cAnalytics.events.Select(e => e.Key).ToArray();
	}

	[Fact]
	public void FtueEventsAreSentOnlyInTheFirstSession()
	{
		Reset();
		cMasterPrefs.Instance.SessionNumber = 1;
		cAnalyticsInterface.FTUEStart();
		cAnalyticsInterface.FTUEEnd(42);
		Assert.Equal(new[] { "FTUE:Start", "Tutorial:Start", "FTUE:End" }, Names());
		// Index 2 is FTUE:End; its time spent is stored as the text "42", while other events below
		// hold numbers.
		Assert.Equal("42", cAnalytics.events[2].Value["timeSpent"]);

		cAnalytics.events.Clear();
		// From session 2 on no FTUE name is recorded; the three expected names, PlayArea:Session
		// among them with the session number as text, come from this group of calls.
		cMasterPrefs.Instance.SessionNumber = 2;
		cAnalyticsInterface.FTUEStart();
		cAnalyticsInterface.FTUEResume();
		cAnalyticsInterface.PlayAreaKarmaSelected("Cannon");
		Assert.Equal(new[] { "PlayArea:Session", "PlayArea:Karma:Selected", "PlayArea:Karma" }, Names());
		Assert.Equal("2", cAnalytics.events[0].Value["sessionNumber"]);

		// The ad impression goes to cUnityAnalytics.events with the enum names as field values;
		// Assert.Single fails if any other event landed there.
		cAnalyticsInterface.AdImpression(AdPlacement.HUD, RewardType.Coins);
		KeyValuePair<string, IDictionary<string, object>> ad = Assert.Single(cUnityAnalytics.events);
		Assert.Equal("Ad Impression", ad.Key);
		Assert.Equal("HUD", ad.Value["Location"]);
		Assert.Equal("Coins", ad.Value["Reward Type"]);
	}

	[Fact]
	public void QuestCellPurchaseTryLogsBothEventsUnderTheQuestName()
	{
		Reset();
		// One purchase try logs two events with the same name.
		cAnalyticsInterface.QuestCellPurchaseTry(3);
		Assert.Equal(new[] { "Quest:Cell:Purchase:Try", "Quest:Cell:Purchase:Try" }, Names());
	}

	[Fact]
	public void PlayAreaEndReportsTheBankRateAndResetsTheCounters()
	{
		Reset();
		cMasterPrefs.Instance.Level = 4;
		// The bank rate is banked over banked plus guttered as a whole percent: 30 / (30 + 10) =
		// 0.75, so 75. The first event keys it by the level number as text, the second holds it as
		// an int under value.
		cAnalyticsInterface.coinsBanked = 30;
		cAnalyticsInterface.coinsGuttered = 10;
		cAnalyticsInterface.PlayAreaEnd();
		Assert.Equal("75", cAnalytics.events[0].Value["4"]);
		Assert.Equal(75, cAnalytics.events[1].Value["value"]);
		Assert.Equal(0f, cAnalyticsInterface.coinsBanked);
		Assert.Equal(0f, cAnalyticsInterface.coinsGuttered);

		// With both counters at zero after the reset, the rate is reported as "0".
		cAnalyticsInterface.PlayAreaEnd();
		Assert.Equal("0", cAnalytics.events[2].Value["4"]);
	}

	[Fact]
	public void SoftCurrencyIsEarnedWhenPositiveAndConsumedOtherwise()
	{
		Reset();
		// Each call logs a total event, then one for the currency. A positive amount is Earned;
		// zero or less is Consumed, with the amount stored as its absolute value, so -50 becomes
		// 50 under both the currency name and value.
		cAnalyticsInterface.SoftCurrency(SoftCurrencyType.Bucks, 20);
		cAnalyticsInterface.SoftCurrency(SoftCurrencyType.GoldBars, -50);
		cAnalyticsInterface.SoftCurrency(SoftCurrencyType.SpinTokens, 0);
		Assert.Equal(new[] { "Currency:Earned", "Currency:Earned:Bucks", "Currency:Consumed", "Currency:Consumed:GoldBars",
			"Currency:Consumed", "Currency:Consumed:SpinTokens" }, Names());
		Assert.Equal(20, cAnalytics.events[0].Value["Bucks"]);
		Assert.Equal(50, cAnalytics.events[2].Value["GoldBars"]);
		Assert.Equal(50, cAnalytics.events[3].Value["value"]);
	}
}
