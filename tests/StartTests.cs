/*
 * Runs whole launches of the game from the first scene to the table scene, then checks what a
 * launch leaves behind. That covers the session count, analytics events, the loaded scene, saved
 * prefs and conversion of an older save. Launch also serves other test classes: with newEngine
 * false it keeps the data folder, so a second launch reads what the first saved.
 */
using System;
using System.IO;
using System.Linq;
using CoinParty.General;
using UnityEngine;
using Xunit;

public class StartTests
{
	/// <summary>One launch of the app from its first scene until the table scene is up.</summary>
	internal static void Launch(bool newEngine = true)
	{
		// Kept across Engine.Reset so a repeat launch reuses the saved folder.
		string data = Engine.DataPath;
		if (newEngine)
			TestGame.Reset();
		else
		{
			Engine.Reset();
			Engine.DataPath = data;
		}
		// Clears the statics a new process would start without.
		foreach (Type t in new[] { typeof(cMasterPrefs), typeof(cAudio), typeof(cAdsManager), typeof(cShop), typeof(gSimulation), typeof(MSShopManager),
			typeof(cUI), typeof(gConstants), typeof(cSaleSettings) })
			TestGame.ResetStatics(t);
		cAnalytics.events.Clear();
		GameScenes.Register();
		Engine.LoadScene(Program.FirstScene);
		// Up to 10 frames; it does not fail if the table scene never loads, leaving that to the
		// caller's asserts.
		for (int i = 0; i < 10 && Engine.LoadedLevel != "SceneJungle"; i++)
			Engine.Frame();
	}

	private static string[] EventNames()
	{
		return cAnalytics.events.Select(e => e.Key).ToArray();
	}

	[Fact]
	public void FirstAndSecondLaunchReachTheTableWithTheSavedRecord()
	{
		Launch();
		Assert.Equal("SceneJungle", Engine.LoadedLevel);
		Assert.Equal(1, cMasterPrefs.Instance.SessionNumber);
		// A first session starts with the FTUE and tutorial events, then the platform event.
		Assert.Equal(new[] { "FTUE:Start", "Tutorial:Start", "Platform" }, EventNames().Take(3));
		Assert.Equal("Google", cAnalytics.events[2].Value["platform"]);
		Assert.Equal(gEconomy.generalSettings.defaultCoins, cMasterPrefs.Instance.Coins);
		pAudioReferences audio = GameObject.Find("AudioReferences").GetComponent<pAudioReferences>();
		Assert.True(audio.BGMusicJungle.gameObject.activeSelf);
		Assert.False(audio.BGMusicOcean.gameObject.activeSelf);
		Assert.Equal(cUI.UI.mainMenu, cUI.activeId);
		Assert.NotNull(GameObject.Find("Pool"));
		Assert.Null(GameObject.Find("LoadingView"));

		// A second launch over the same folder gives session 2 and no FTUE events.
		Launch(newEngine: false);
		Assert.Equal(2, cMasterPrefs.Instance.SessionNumber);
		Assert.Equal("PlayArea:Session", EventNames()[0]);
		Assert.DoesNotContain(EventNames(), n => n.StartsWith("FTUE"));
	}

	[Fact]
	public void OlderSaveIsConvertedOnce()
	{
		TestGame.Reset();
		// An older save kept in PlayerPrefs.
		PlayerPrefs.SetInt("Coins", 321);
		PlayerPrefs.SetInt("Level", 7);
		PlayerPrefs.Save();
		Launch(newEngine: false);
		Assert.Equal(321, cMasterPrefs.Instance.Coins);
		Assert.Equal(7, cMasterPrefs.Instance.Level);

		// After the first conversion, the saved 5 must win over the PlayerPrefs 321 on the next
		// launch.
		cMasterPrefs.Instance.Coins = 5;
		cMasterPrefs.Instance.WriteToDisk();
		Launch(newEngine: false);
		Assert.Equal(5, cMasterPrefs.Instance.Coins);
	}

	[Fact]
	public void DebugBuildWaitsForTheChosenEnvironment()
	{
		TestGame.Reset(typeof(gConstants));
		Engine.IsDebugBuild = true;
		gConstants.BUILD_ENVIRONMENT_ID = (int)BuildEnvironment.Live;
		GameScenes.Register();
		Engine.Scenes["SceneLoading"] = () => { };
		Engine.LoadScene(Program.FirstScene);
		// In a debug build the first scene waits for an environment choice; three frames pass with
		// no scene change.
		Engine.RunFrames(3);
		Assert.Equal(Program.FirstScene, Engine.LoadedLevel);

		UnityEngine.Object.FindObjectOfType<StartScene>().StagingClicked();
		Assert.Equal((int)BuildEnvironment.Staging, CoinParty.General.gConstants.BUILD_ENVIRONMENT_ID);
		Engine.Frame();
		Assert.Equal("SceneLoading", Engine.LoadedLevel);
	}

	[Fact]
	public void PauseAndQuitReportTheSessionAndKeepTheBalances()
	{
		Launch();
		// FTUE started 42 seconds ago, so the pause reports "42".
		gSimulation.FTUETime = DateTime.Now.AddSeconds(-42);
		cMasterPrefs.Instance.Coins = 77;
		Engine.Pause(true);
		var pause = cAnalytics.events.Last();
		Assert.Equal("FTUE:Pause", pause.Key);
		Assert.Equal("42", pause.Value["timeSpent"]);
		Assert.Contains("\"Coins\": 77", File.ReadAllText(Path.Combine(Engine.DataPath, "MasterPrefs.json")));

		// Quitting saves what changed since the pause.
		cMasterPrefs.Instance.Coins = 78;
		Engine.Quit();
		Assert.Equal(new[] { "FTUE:End", "FTUE:End:Coins:Banked", "FTUE:End:Coins:Dropped" }, EventNames().Skip(EventNames().Length - 3));
		Assert.Contains("\"Coins\": 78", File.ReadAllText(Path.Combine(Engine.DataPath, "MasterPrefs.json")));
	}
}
