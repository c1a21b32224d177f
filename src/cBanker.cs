/*
 * Turns gameplay events into changes to the player's economy and the matching feedback. The
 * Collect methods follow the same chain: cData changes stored values and reports level-ups, cHud
 * redraws counters, cBlastOuts shows a pop-up at the given horizontal ratio, and cAudio plays the
 * effect. The regen and limiter ticks and the tap drop keep coin and limiter counts in step with
 * the HUD. Static fields carry state between calls: a latch so a regen timer at zero pays once, a
 * toggle that halves side karma, and a side-coin counter that CollectPrize resets.
 */
using CoinParty.General;
using Debug = DebugUtility.Debug;

public static class cBanker
{
    /// <summary>
    /// Set once a regen coin has been paid at the current zero of the timer and cleared on the next
    /// non-zero tick, so one countdown pays at most one coin.
    /// </summary>
    public static bool regenCollected = false;
    public static int coinCountForPrizeDrop = 0;
    public static bool doRecordCoins = false;
    /// <summary>
    /// Flipped by each side karma collection below max; it starts true, so the first, third and
    /// fifth such collections each add one karma.
    /// </summary>
    static bool addKarma = true;

    public static void TickRegenCounter()
    {
        int hudDisplay = 0;
        int oldTimer = gSimulation.regenTimer;
        // Compared with the value read just before; an unchanged value means no tick happened, and
        // nothing else runs.
        int newTimer = cData.DecRegenTimer();
        if (newTimer == oldTimer)
        {
            return; //exit early if regenTimer didn't decrement
        }

        // Zero is shown as 1, so the counter reads 3, 2, 1, then 1 again instead of 0.
        hudDisplay = newTimer == 0 ? 1 : newTimer;
        if (IsUserOnMainScene()) 
        {
            cHud.SetCounterText(hudDisplay);
        }

        if (newTimer == 0)
        {
            if (!regenCollected)
            {
                int maxRegen = cData.GetRegenMax();
                // At or above the regen cap no coin is added and the latch stays unset, so a later
                // tick that reaches zero checks the cap again.
                if (cMasterPrefs.Instance.Coins >= maxRegen)
                {
                    if (IsUserOnMainScene())
                    {
                        cHud.PlayRegenAnimationMax();
                    }
                    return;
                }

                int coins = cData.AddCoins(1);
                if (IsUserOnMainScene())
                {
                    cHud.SetCoinText(coins.ToString());
                    cHud.PlayRegenAnimation();
                }
                regenCollected = true;
            }
        }
        else
        {
            regenCollected = false;
        }
    }


    /// <summary>
    /// HUD calls in the regen tick are made only while the main menu is the active UI.
    /// </summary>
    static bool IsUserOnMainScene()
    {
        return cUI.activeId == cUI.UI.mainMenu;
    }

    //---------------------------------------------------------------------------------
    public static void DoTapCoinDropCalculations()
    {
        cAnalyticsInterface.coinsDropped++;
        if (cMasterPrefs.Instance.DroppingFirstCoin == true)
        {
            cAnalyticsInterface.TutorialTapHere ();
            cMasterPrefs.Instance.DroppingFirstCoin = false;
        }

        cData.DecLimiter();
        cHud.UpdateLimiterIcons(gSimulation.limiterCount);
        int currentCoins = cData.SubCoins(1);
        cHud.SetCoinText(currentCoins.ToString());

        int currentTableCoins = cData.GetTableCoinsCount();
        // The threshold is 90% of zombieTrigger: with a trigger of 200 the warning shows once the
        // table holds more than 180 coins, and only while ZombieHelper.busy is false.
        if (
                // -0.1 while the zombie death animation isn't done and the suprise sequence isn't running
                !ZombieHelper.busy
                && currentTableCoins > gSimulation.zombieTrigger - 0.1 * (gSimulation.zombieTrigger)
            )
        {
            cSpawner.ShowZombieWarning();
        }
    }

    //---------------------------------------------------------------------------------
    public static void TickLimiter()
    {
        if (cData.UpdateLimiter()) 
        {
            cHud.UpdateLimiterIcons(gSimulation.limiterCount);
        }
    }

    //---------------------------------------------------------------------------------
    public static void CollectCoin(float xRatio)
    {
        // When CoinUp returns true, only the XP mute time is recorded; none of the coin, score,
        // prize-dropper or XP awards below happen.
        bool wasMuted = cBlastOuts.CoinUp(xRatio);
        // checking to make sure the coin was not affected by the Super Blast Out deal

        if (wasMuted == true)
        {
            MuteXP(); //mute xp animation from happening for super blast out deal
            return;
        }
        cHud.SetCoinText(cData.AddCoins(1).ToString());
        cData.AddCoinScore(1);
        cData.AddPrizeDropperCoins();
        cHud.UpdateCoinScore();
        cHud.UpdatePrizeDropperBar();
        if (cData.AddBasicCoinCollectXP())
        {
            cHud.LevelUp(cMasterPrefs.Instance.Level.ToString());
        }
        cHud.UpdateXP();
        cHud.GlowCoinCounter();
        cAnalyticsInterface.coinsBanked++;
    }

    public static void CollectSpinToken(float xRatio)
    {
        cData.AddSpinTokens(1);
        cBlastOuts.SpinTokenUp(xRatio, "1");
        cAudio.PlaySound(cAudio.Sound.spinTokenCollect);
    }

    //---------------------------------------------------------------------------------
    public static void CollectBonusCoin(float xRatio)
    {
        AddSpecialXP();
        
        // odds of gold bar multiplier
        float goldBarOdds =  cData.GetGoldBarCoinPercentage(); 
        
        // gold bar multiplier
        float rand = UnityEngine.Random.value;
        int barsAwarded = 0;
        
        if (rand < goldBarOdds)
        {
            barsAwarded = 2;
        }
        else
        {
            barsAwarded = 1;   
        }

        // Gold bars are added straight to prefs, not through cData, and no HUD counter is
        // refreshed here.
        cMasterPrefs.Instance.GoldBars += barsAwarded;
        cBlastOuts.BonusCoinUp(xRatio, barsAwarded.ToString());
        cAudio.PlaySound(cAudio.Sound.bonusCoins);
    }
    //---------------------------------------------------------------------------------
    public static void CollectPremiumCoin(float xRatio)
    {
        AddSpecialXP();
        int premiumCoinAmount = cData.GetDollarsForPremiumCoin();
        cData.AddDollars(premiumCoinAmount);
        cBlastOuts.PremiumCoinUp(xRatio, premiumCoinAmount.ToString());
        cAudio.PlaySound(cAudio.Sound.dollarCoin);
    }
    //---------------------------------------------------------------------------------
    public static void CollectXPCoin(float xRatio)
    {
        // The XP amount is fetched once and used for both the award and the pop-up text; XP coins
        // skip AddSpecialXP.
        int xp = cData.GetXPForXPCoin();
        if (cData.AddXPCoinCollectXP(xp))
        {
            cHud.LevelUp(cMasterPrefs.Instance.Level.ToString());
        }
        cHud.UpdateXP();
        cBlastOuts.XPCoinUp(xRatio, xp.ToString());
        cHud.UpdateXP();
        cAudio.PlaySound(cAudio.Sound.xpCoin);
    }
    //---------------------------------------------------------------------------------
    public static void CollectKarmaCoin(float xRatio)
    {
        AddSpecialXP();
		Debug.Log("collect Karma count" );
		// At or above maxKarma the coin still grants the special XP above, but it gives no karma
		// and plays the plain coin sound instead.
		if ( cTableCurrentKarmas.GetKarmaFillForCurrentTable() >= gEconomy.generalSettings.maxKarma ) 
		{
			cAudio.PlaySound( cAudio.Sound.coinCollect );
			return;
		}
		float karma = cData.GetKarmaForKarmaCoin();
        cBlastOuts.KarmaCoinUp(xRatio, karma.ToString());
		ExecAddKarma(karma, xRatio);
    }

	/// <summary>
	/// Shared karma award path: store the karma, refresh the fill with its animation flag, then
	/// make the bar glow; xRatio is not read.
	/// </summary>
	public static void ExecAddKarma(float karma , float xRatio)
	{
		cData.AddKarma(karma);
		cHud.UpdateKarmaFill(true);
		cHud.GlowKarmaBar();
	}
    //---------------------------------------------------------------------------------
    public static void CollectPrizeCoin(float xRatio)
    {
        AddSpecialXP();
        // The number of prize ids returned sets both how many prizes spawn and the count shown in
        // the pop-up.
        System.Collections.Generic.List<int> prizeList = cData.GetPrizeIdsForPrizeCoin();
        cSpawner.MultiPrizeSpawn(prizeList);
        cBlastOuts.PrizeCoinUp(xRatio, prizeList.Count.ToString());
    }
    //---------------------------------------------------------------------------------
    public static void CollectCoin25(float xRatio)
    {
        // The return value is ignored; the HUD reads the total back from prefs.
        cData.AddCoins(25);
        cHud.SetCoinText(cMasterPrefs.Instance.Coins.ToString());
        cBlastOuts.Coin25Up(xRatio);
    }
    //---------------------------------------------------------------------------------

    public static void CollectPotion(float xRatio)
    {        
        cData.AddPotions(1);
        Debug.Log("awarded potion Potion ....." + cMasterPrefs.Instance.InstantKarmaCount);
        cHud.UpdatePotionCount();
        cBlastOuts.PotionUp(xRatio, "1");
    }
    //---------------------------------------------------------------------------------
    public static void CollectJokerCoin(float xRatio)
    {
        AddSpecialXP();
        System.Collections.Generic.List<int> multiCoinList = cData.GetCoinIdsForJokerCoin();
        cSpawner.MultiSpecialSpawn(multiCoinList);
        cBlastOuts.JokerCoinUp(xRatio, multiCoinList.Count.ToString());
        cAudio.PlaySound(cAudio.Sound.jokerCoin);
    }
    //---------------------------------------------------------------------------------
    public static void CollectBlitzCoin(float xRatio)
    {
        AddSpecialXP();
        int blitzCount = cData.GetCoinsForBlitzCoin();
        cSpawner.MultiBlitzSpawn(blitzCount);
        cBlastOuts.BlitzCoinUp(xRatio, blitzCount.ToString());
        cAudio.PlaySound(cAudio.Sound.blitzCoin);
    }

    public static void CollectPortalCoin(float xRatio)
    {
        AddSpecialXP();
        float blockCoinTime = cData.GetTimeForPortalCoin();
        cTable.ActivatePortal(blockCoinTime);
        cBlastOuts.PortalCoinUp(xRatio, blockCoinTime.ToString());
        cAudio.PlaySound(cAudio.Sound.portalCoin);
    }

    public static void CollectCometCoin(float xRatio)
    {
        AddSpecialXP();

        // Comet strength is the player's comet chip upgrade level, which is also the number shown
        // in the pop-up.
        int level = cUpgradesData.GetUpgradeLevel(UpgradeType.Chip, gConstants.kChipTypeComet);
        cTable.SpawnComet(level);

        cBlastOuts.CometCoinUp(xRatio, level.ToString());
        cAudio.PlaySound(cAudio.Sound.cometHorn);
    }
    //---------------------------------------------------------------------------------
    public static void AddSpecialXP()
    {
        // A true result means a level was gained; the banner shows the level already updated in
        // prefs.
        if (cData.AddSpecialCollectionXP())
        {
            cHud.LevelUp(cMasterPrefs.Instance.Level.ToString());
        }
        cHud.UpdateXP();
    }
    //---------------------------------------------------------------------------------
    public static void CollectSideKarma()
    {
        // Counted as guttered even when karma is already full and the rest of the method is
        // skipped.
        cAnalyticsInterface.coinsGuttered++;
		if(cTableCurrentKarmas.GetKarmaFillForCurrentTable() >= gEconomy.generalSettings.maxKarma)
		{
			return;
		}		
        // A fill below 5 is raised to 5 before the award, so a fill of 2 becomes 5, then 6 if this
        // call's toggle adds karma.
        if (cTableCurrentKarmas.GetKarmaFillForCurrentTable() < 5)
        {
			cTableCurrentKarmas.SetKarmaFillForCurrentTable(5);
        }
        
        if (addKarma == true)
        {
            cData.AddKarma(1f);
            addKarma = false;
        }
        else
        {
            addKarma = true;
        }
        cHud.UpdateKarmaFill(true);

        // Reached only when karma was below max, so coins collected at full karma are not counted.
        if (doRecordCoins)
        {
            coinCountForPrizeDrop++;
        }
    }
    //---------------------------------------------------------------------------------
    public static void CollectPrize(int prizeId, int color, float xRatio)
    {
        // Winning a prize stops recording and zeroes the side-coin count kept by CollectSideKarma.
        coinCountForPrizeDrop = 0;
        doRecordCoins = false;
        int tableId = cMasterPrefs.Instance.TableId;
        
        cPrizeData.AddPrize(tableId, prizeId, color);
        cBlastOuts.PrizeWonUp(xRatio, "1");
    }
	//---------------------------------------------------------------------------------
    public static void MuteXP()
    {
        // Stores the current game time as the XP mute stamp; this method only writes it.
        gSimulation.xpMuteStamp = UnityEngine.Time.time;
    }
}
