/*
 * Runs the app's launch, pause and quit handling. Launch loads economy data, counts the session,
 * sends analytics, migrates old prefs once, resets simulation limiter state, starts subsystems and
 * then loads the jungle scene. Pause and quit both report the elapsed FTUE seconds and then flush
 * table items into prefs data and write it to disk.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using CoinParty.General;

/// <summary>
/// This provides access to high-level application behaviour, like starting or
/// pausing and resuming the game. Common application shutdown handling lives in here.
/// </summary>

public static class cAppManager {

	public const string kTutorialComplete = "kTutorialComplete";
	/// <summary>
	/// Set true by GameLaunched only after any old-prefs migration has finished.
	/// </summary>
	public static bool dataLoaded = false;
	public static bool awakeCalled = true;

	#region launch
	public static void GameLaunched(TextAsset economyData) {
		cSettingsLoader.LoadEconomy(economyData);

		//-- 2
		cMasterPrefs.Instance.SessionNumber++;

		//-- 3 
		cAnalyticsInterface.FTUEStart();
		cAnalyticsInterface.TrackPlatform();

		//-- 4 - This needs to fire before standard prefs loading.
		if(cMasterPrefs.Instance.HaveOldPrefsConvertedToMaster() == false) {
			// Load, convert, then write, so the migrated master prefs are stored on disk straight
			// away.
			cPlayerPrefs.LoadOldPrefsFromDisk();
			cMasterPrefs.Instance.ConvertOldPrefsToToMaster();
			cMasterPrefs.Instance.WriteToDisk();
		}

		dataLoaded = true;
		gSimulation.regenTimerLastUpdateStamp = Time.time;
		// These limiter values are reset on every launch.
		gSimulation.limiterCount = 5;
		gSimulation.limiterMode = (int) gSimulation.limiterModes.STANDARD;

		//-- 5
		cLoadingView.Init();
		
		cAudio.Initialize();
        cShop.Initialize();
        cOptions.Initialize();
		cNotifications.ProcessNotifications();
		cLabNotification.Initialize();
        cPool.Initialize();
        cLeaderboards.Initialize();
        cFBStateManager.Initialize();

		// Runs after cAudio and cOptions are initialized.
		cAudio.UpdateMusic();


		//-- 6 - ensure env stuff executes
		LoadGameScene();
	}
	#endregion


	#region pause 
	public static void GamePaused() {
		// The cast truncates the seconds, so 90.7 seconds is reported as 90.
		int FTUESecondsUsed = (int) (DateTime.Now - gSimulation.FTUETime).TotalSeconds;
		cAnalyticsInterface.FTUEPause(FTUESecondsUsed);
		
		// Copy before writing so the disk gets the current table items.
		cMasterPrefs.Instance.CopyTableItemsToPrefsData();
		cMasterPrefs.Instance.WriteToDisk();
	}
	#endregion


	#region quit
	public static void GameQuit() {
		int FTUESecondsUsed = (int) (DateTime.Now - gSimulation.FTUETime).TotalSeconds;
		cAnalyticsInterface.FTUEEnd(FTUESecondsUsed);
		cAnalyticsInterface.FTUEEndCoinsBanked();
		cAnalyticsInterface.FTUEEndCoinsDropped();

		cMasterPrefs.Instance.CopyTableItemsToPrefsData();
		cMasterPrefs.Instance.WriteToDisk();
	}
	#endregion


	#region scene control
	private static void LoadGameScene() {
		Application.LoadLevel(Scenes.SceneJungle.ToString());
	}
	#endregion

}
