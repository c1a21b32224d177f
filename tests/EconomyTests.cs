/*
 * Runs cBanker's regen, limiter, drop and collect calls on the jungle scene that
 * GameScenes.BuildJungle puts together, and checks the HUD labels, blast-out objects, prefs and
 * analytics events they change. Start resets the listed statics, loads the economy settings from
 * TestGame.Economy, adds the sound object with an AudioSource and builds the scene, then finds the
 * three reference objects by name; every test calls it first. Time moves through Engine.Frame and
 * Engine.RunSeconds, and Ticks pairs each frame with one call to a tick method.
 */
using System.Linq;
using CoinParty.General;
using UnityEngine;
using Xunit;

/// <summary>cBanker's regen, drop and collect calls on the jungle scene's HUD, blast-outs and table.</summary>
public class EconomyTests
{
	pHudReferences hud;
	pBlastOutReferences blast;
	pInactiveReferences inactive;

	void Start()
	{
		TestGame.Reset(typeof(cMasterPrefs), typeof(cBanker), typeof(cHud), typeof(cBlastOuts), typeof(cSpawner),
			typeof(cData), typeof(cTable), typeof(ZombieHelper), typeof(cAudio), typeof(cUI), typeof(gSimulation));
		cSettingsLoader.LoadEconomy(TestGame.Economy());
		cAnalytics.events.Clear();
		SceneKit.Build<pAudioReferences>("AudioReferences").gameObject.AddComponent<AudioSource>();
		GameScenes.BuildJungle();
		hud = GameObject.Find("HudReferences").GetComponent<pHudReferences>();
		blast = GameObject.Find("BlastOutReferences").GetComponent<pBlastOutReferences>();
		inactive = GameObject.Find("InactiveReferences").GetComponent<pInactiveReferences>();
	}

	static void Ticks(float seconds, System.Action tick)
	{
		// Ticks counts 30 frames per second, rounded: 1.5 seconds gives 45 frames and 0.9 gives
		// 27, and the tick method runs after each frame.
		for (int i = 0; i < Mathf.RoundToInt(seconds * 30); i++)
		{
			Engine.Frame();
			tick();
		}
	}

	static string Label(GameObject counter)
	{
		return counter.GetComponent<UILabel>().text;
	}

	static int ActiveIcons(pHudReferences hud)
	{
		return hud.limiterIcons.Count(icon => icon.activeSelf);
	}

	/// <summary>
	/// Tags the templates so that objects spawned from them can be counted by tag afterwards.
	/// </summary>
	static int Tagged(string tag, params GameObject[] templates)
	{
		foreach (GameObject t in templates)
			t.tag = tag;
		return GameObject.FindGameObjectsWithTag(tag).Length;
	}

	[Fact]
	public void RegenCountsDownEachSecondAndGrantsOneCoinBelowTheCapOnly()
	{
		Start();
		cMasterPrefs.Instance.Coins = 10;
		// Regen-time level 3 gives a restart interval of 50 seconds, checked after zero. The timer
		// starts at 3 with its stamp at now, so it counts from the first tick.
		cMasterPrefs.Instance.UpgradeLevels[(int)UpgradeType.Special][gConstants.kUpgradeSpecialCoinRegenTime - 1] = 3;
		gSimulation.regenTimer = 3;
		gSimulation.regenTimerLastUpdateStamp = Time.time;

		// After 1.5 seconds one whole second has passed, so 3 becomes 2; at 2.5 it reads 1 and no
		// coin is granted yet.
		Ticks(1.5f, cBanker.TickRegenCounter);
		Assert.Equal("2", hud.regenCounter.text);
		Ticks(1f, cBanker.TickRegenCounter);
		Assert.Equal("1", hud.regenCounter.text);
		Assert.Equal(10, cMasterPrefs.Instance.Coins);
		Assert.False(hud.regenAnimation.isPlaying);

		// At 3.5 the timer reaches zero: a coin is granted, 10 to 11, and the regen animation
		// starts, while the label still reads 1 for that tick.
		Ticks(1f, cBanker.TickRegenCounter);
		Assert.Equal("1", hud.regenCounter.text);
		Assert.Equal("11", hud.coins.text);
		Assert.True(hud.regenAnimation.isPlaying);

		// After zero the timer starts again from the interval, 60 less 5 per regen-time level above 1.
		Ticks(1f, cBanker.TickRegenCounter);
		Assert.Equal("50", hud.regenCounter.text);
		Assert.Equal(11, cMasterPrefs.Instance.Coins);

		// At the cap from cData.GetRegenMax, 100 here, the count ends without a coin, and the max
		// animation plays instead of the regen one.
		cMasterPrefs.Instance.Coins = cData.GetRegenMax();
		gSimulation.regenTimer = 1;
		Ticks(1f, cBanker.TickRegenCounter);
		Assert.Equal(100, cMasterPrefs.Instance.Coins);
		Assert.True(hud.regenMaxAnimation.isPlaying);
		Assert.False(hud.regenAnimation.isPlaying);
	}

	[Fact]
	public void DropTakesACoinAndALimiterStepWarnsOfZombiesAndTheLimiterRefills()
	{
		Start();
		// The limiter starts full at five drops and the zombie trigger is 10 coins; with nine
		// coins spawned, the first drop leaves the warning hidden.
		gSimulation.limiterCount = 5;
		gSimulation.zombieTrigger = 10;
		cMasterPrefs.Instance.Coins = 20;
		cSpawner.MultiBlitzSpawn(9);

		// Each drop takes one coin from the purse and one limiter step, shown as one fewer active
		// limiter icon.
		cBanker.DoTapCoinDropCalculations();
		Assert.Equal("19", hud.coins.text);
		Assert.Equal(4, ActiveIcons(hud));
		Assert.False(inactive.zombieHelper.activeSelf);

		// Ten coins on the table pass 90% of the trigger.
		cSpawner.MultiBlitzSpawn(1);
		cBanker.DoTapCoinDropCalculations();
		Assert.Equal("18", hud.coins.text);
		Assert.Equal(3, ActiveIcons(hud));
		Assert.True(inactive.zombieHelper.activeSelf);
		Assert.True(ZombieHelper.busy);
		Assert.Single(cAnalytics.events, e => e.Key == "Tutorial:Step1:TapHere");

		// 3.5 seconds later the helper is hidden and busy is cleared. With busy forced back on, a
		// further drop still spends a limiter step but does not show the helper.
		Engine.RunSeconds(3.5f);
		Assert.False(inactive.zombieHelper.activeSelf);
		Assert.False(ZombieHelper.busy);
		ZombieHelper.busy = true;
		cBanker.DoTapCoinDropCalculations();
		Assert.False(inactive.zombieHelper.activeSelf);
		Assert.Equal(2, ActiveIcons(hud));

		// Refilling waits a second after the drop, then adds one drop each half second up to five.
		Ticks(0.9f, cBanker.TickLimiter);
		// 0.9 seconds is within the one-second wait, so two icons remain; by 1.1 seconds one drop
		// is back.
		Assert.Equal(2, ActiveIcons(hud));
		Ticks(0.2f, cBanker.TickLimiter);
		Assert.Equal(3, ActiveIcons(hud));
		// Three more seconds refill the last two steps, half a second each, and the limiter goes
		// back to idle mode.
		Ticks(3f, cBanker.TickLimiter);
		Assert.Equal(5, gSimulation.limiterCount);
		Assert.Equal(5, ActiveIcons(hud));
		Assert.Equal(gConstants.kLimiterModeIdle, gSimulation.limiterMode);
	}

	[Fact]
	public void EveryCoinOfAQuickRunIsBankedWithXPAndLevelUp()
	{
		Start();
		// One XP short of the next level, so the first coin tips it over: level becomes 1 and the
		// XP bar restarts at 0.
		cMasterPrefs.Instance.XP = cData.GetXPForNextLevel() - 1;

		cBanker.CollectCoin(0.5f);
		Assert.Equal("1", hud.coins.text);
		Assert.Equal("1", hud.coinScore.text);
		// One banked coin moves the prize-dropper bar by 1/50.
		Assert.Equal(1f / 50, hud.prizeDropperBar.value);
		Assert.Equal(1, cMasterPrefs.Instance.Level);
		Assert.True(hud.levelUp.activeSelf);
		Assert.Equal("1", hud.levelUpLabel.text);
		Assert.Equal(0f, hud.xpBar.value);
		Assert.True(hud.coinGlow.activeSelf);
		Assert.True(blast.boCoinUpContainer.activeSelf && blast.boCoin.activeSelf);

		// Collects one frame apart count as one run: the second shows the double-coin blast-out in
		// place of the single, and the third to fifth show boTripeCoin.
		Engine.Frame();
		cBanker.CollectCoin(0.5f);
		Assert.True(blast.boDoubleCoin.activeSelf && !blast.boCoin.activeSelf);
		for (int i = 3; i <= 5; i++)
		{
			Engine.Frame();
			cBanker.CollectCoin(0.5f);
			Assert.True(blast.boTripeCoin.activeSelf);
		}
		Assert.Equal(5, cMasterPrefs.Instance.Coins);

		// After a second without a collect the glow is off and the run restarts, so the sixth coin
		// shows the single blast-out again.
		Engine.RunSeconds(1f);
		Assert.False(hud.coinGlow.activeSelf);
		cBanker.CollectCoin(0.5f);
		Assert.Equal(6, cMasterPrefs.Instance.Coins);
		Assert.True(blast.boCoin.activeSelf);
	}

	[Fact]
	public void CurrencyCoinsPayTheirFiguresAndShowTheirCounts()
	{
		Start();
		// Premium chip level 3 pays 3 bucks per premium coin, logged as Currency:Earned under
		// Bucks, and the coin also gives 5 XP.
		cMasterPrefs.Instance.UpgradeLevels[(int)UpgradeType.Chip][gConstants.kChipTypePremium - 1] = 3;
		cBanker.CollectPremiumCoin(0.2f);
		Assert.Equal(3, cMasterPrefs.Instance.Dollars);
		Assert.Equal("3", Label(blast.boPremiumCoinCounter));
		Assert.Contains(cAnalytics.events, e => e.Key == "Currency:Earned" && (int)e.Value["Bucks"] == 3);
		Assert.Equal(5, cMasterPrefs.Instance.XP);

		// The gold bar count rests on one random draw compared with
		// cData.GetGoldBarCoinPercentage. The test seeds 7 and makes that draw itself to get the
		// expected 1 or 2, then seeds 7 again so that CollectBonusCoin sees the same draw.
		Random.InitState(7);
		int bars = Random.value < cData.GetGoldBarCoinPercentage() ? 2 : 1;
		Random.InitState(7);
		cBanker.CollectBonusCoin(0.2f);
		Assert.Equal(bars, cMasterPrefs.Instance.GoldBars);
		Assert.Equal(bars.ToString(), Label(blast.boBonusCoinCounter));

		// An XP coin gives 10: 45 + 10 = 55 leaves 5 after the level-up, with level 1, so the
		// threshold here is 50.
		cMasterPrefs.Instance.XP = 45;
		cBanker.CollectXPCoin(0.2f);
		Assert.Equal(1, cMasterPrefs.Instance.Level);
		Assert.Equal(5, cMasterPrefs.Instance.XP);
		Assert.Equal("10", Label(blast.boXPCoinCounter));

		// The spin token, the potion and the 25-coin each add their own amount: one token, one
		// potion and 25 coins.
		cBanker.CollectSpinToken(0.2f);
		cBanker.CollectPotion(0.2f);
		cBanker.CollectCoin25(0.2f);
		Assert.Equal(1, cMasterPrefs.Instance.SpinTokens);
		Assert.Equal("1", Label(blast.boSpinTokenCounter));
		Assert.Equal("1", hud.potions.text);
		Assert.Equal("1", Label(blast.potionCounter));
		Assert.Equal("25", hud.coins.text);
		Assert.True(blast.Coins25Container.activeSelf);
	}

	[Fact]
	public void KarmaFillsTheCurrentTableUpToTheMaximum()
	{
		// Three karma coins a frame apart each add 5 to the current table's fill, 15 in all. The
		// counter shows the 5 of the last coin, and after 60 frames the HUD bar reads 15 / 100.
		Start();
		for (int i = 0; i < 3; i++)
		{
			cBanker.CollectKarmaCoin(0.5f);
			Engine.Frame();
		}
		Assert.Equal(15f, cTableCurrentKarmas.GetKarmaFillForCurrentTable());
		Assert.Equal("5", Label(blast.boKarmaCoinCounter));
		Assert.True(hud.karmaGlow.activeSelf);
		Engine.RunFrames(60);
		Assert.Equal(0.15f, hud.karmaFill.value);

		// From 98, a coin stops at the maximum of 100. With the fill full and its blast-out
		// hidden, another coin leaves the blast-out hidden and gives 5 XP.
		cTableCurrentKarmas.SetKarmaFillForCurrentTable(98);
		cBanker.CollectKarmaCoin(0.5f);
		Assert.Equal(100f, cTableCurrentKarmas.GetKarmaFillForCurrentTable());
		int xp = cMasterPrefs.Instance.XP;
		blast.boKarmaCoinContainer.SetActive(false);
		cBanker.CollectKarmaCoin(0.5f);
		Assert.False(blast.boKarmaCoinContainer.activeSelf);
		Assert.Equal(xp + 5, cMasterPrefs.Instance.XP);

		// Side coins raise a low fill to 5 and add 1 on every second call.
		cMasterPrefs.Instance.TableId = gConstants.TableIdOcean;
		// The ocean fill starts low, so the first call raises it to 5 and adds 1, making 6; the
		// second adds nothing and the third makes 7. Jungle stays at 100, since fills are kept per
		// table in TableKarmaFills.
		cBanker.CollectSideKarma();
		Assert.Equal(6f, cTableCurrentKarmas.GetKarmaFillForCurrentTable());
		cBanker.CollectSideKarma();
		Assert.Equal(6f, cTableCurrentKarmas.GetKarmaFillForCurrentTable());
		cBanker.CollectSideKarma();
		Assert.Equal(7f, cTableCurrentKarmas.GetKarmaFillForCurrentTable());
		Assert.Equal(100f, cMasterPrefs.Instance.TableKarmaFills[gConstants.TableIdJungle]);
	}

	[Fact]
	public void SpawningCoinsPutTheirTemplatesOnTheTable()
	{
		Start();
		// Prize chip level 3 spawns three prizes and comet chip level 2 spawns two comets; each
		// count also shows on its blast-out counter.
		int[] chips = cMasterPrefs.Instance.UpgradeLevels[(int)UpgradeType.Chip];
		chips[gConstants.kChipTypePrize - 1] = 3;
		chips[gConstants.kChipTypeComet - 1] = 2;
		// Every template in the ten prize lists is tagged, as are the joker's coin types and the
		// comet fall below.
		Tagged(gConstants.kTagPrize, new[] { inactive.prizeOne, inactive.prizeTwo, inactive.prizeThree, inactive.prizeFour,
			inactive.prizeFive, inactive.prizeSix, inactive.prizeSeven, inactive.prizeEight, inactive.prizeNine, inactive.prizeTen }.SelectMany(l => l).ToArray());

		cBanker.CollectPrizeCoin(0.5f);
		Assert.Equal(3, GameObject.FindGameObjectsWithTag(gConstants.kTagPrize).Length);
		Assert.Equal("3", Label(blast.boPrizeCoinCounter));

		Tagged(gConstants.kTagJokerCoin, inactive.coinTypeBonus, inactive.coinTypeXP, inactive.coinTypeMagnet, inactive.coinTypeKarma,
			inactive.coinTypeBlitz, inactive.coinTypeComet, inactive.coinTypeSidePortal, inactive.coinTypePrize, inactive.coinTypePremium);
		cBanker.CollectJokerCoin(0.5f);
		Assert.Equal(3, GameObject.FindGameObjectsWithTag(gConstants.kTagJokerCoin).Length);
		Assert.Equal("3", Label(blast.boJokerCoinCounter));

		// A blitz coin puts ten coins on the table, counted through cData.GetTableCoinsCount.
		cBanker.CollectBlitzCoin(0.5f);
		Assert.Equal(10, cData.GetTableCoinsCount());
		Assert.Equal("10", Label(blast.boBlitzCoinCounter));

		Tagged(gConstants.kTagCometCoin, inactive.cometFall);
		cBanker.CollectCometCoin(0.5f);
		Assert.Equal(2, GameObject.FindGameObjectsWithTag(gConstants.kTagCometCoin).Length);
		Assert.Equal("2", Label(blast.boCometCoinCounter));

		// The portal effect is still on at 9.5 seconds and off by 10.5, so its time runs out
		// between the two checks; the counter shows 10.
		cBanker.CollectPortalCoin(0.5f);
		Assert.True(inactive.pfx_portal.activeSelf);
		Assert.Equal("10", Label(blast.boPortalCoinCounter));
		Engine.RunSeconds(9.5f);
		Assert.True(inactive.pfx_portal.activeSelf);
		Engine.RunSeconds(1f);
		Assert.False(inactive.pfx_portal.activeSelf);
	}

	[Fact]
	public void PrizeIsStoredForTheCurrentTable()
	{
		Start();
		// The prize is stored at the index cPrizeData.Index gives for the current table, jungle,
		// with this prize and colour; the sum of 1 shows no other slot was touched.
		cBanker.CollectPrize(gConstants.kPrize4, gConstants.kColorB, 0.5f);
		int[] won = cMasterPrefs.Instance.WonPrizes;
		Assert.Equal(1, won[cPrizeData.Index(gConstants.TableIdJungle, gConstants.kPrize4, gConstants.kColorB)]);
		Assert.Equal(1, won.Sum());
		Assert.Equal("1", Label(blast.boPrizeWonCounter));
	}
}
