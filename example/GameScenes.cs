using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The objects each scene holds, as its scene file would.
/// </summary>
public static class GameScenes
{
	public static void Register()
	{
		Engine.Scenes[Program.FirstScene] = BuildStart;
		Engine.Scenes[Scenes.SceneLoading.ToString()] = BuildLoading;
		Engine.Scenes[Scenes.SceneJungle.ToString()] = BuildJungle;
	}

	/// <summary>The first scene: the environment chooser.</summary>
	public static void BuildStart()
	{
		new GameObject("StartScene").AddComponent<StartScene>();
	}

	/// <summary>The loading scene: sound, ads, rewards, remote settings, then the launch.</summary>
	public static void BuildLoading()
	{
		eLoadingScene loading = SceneKit.Build<eLoadingScene>("Loading");
		loading.economy = new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Economy.xml")));

		// Sound lives under the app's root object, which stays from scene to scene.
		pAudioReferences audio = SceneKit.Build<pAudioReferences>("AudioReferences", loading.gameObject);
		audio.gameObject.AddComponent<AudioSource>();
		foreach (AudioSource music in new[] { audio.BGMusicOcean, audio.BGMusicJungle, audio.BGMusicQuest, audio.BGMusicQuest_2 })
			music.gameObject.SetActive(false);
		audio.cupidSound.AddComponent<AudioSource>();
		audio.cupidSound.SetActive(false);

		GameObject ads = new GameObject("AdsManager");
		ads.SetActive(false);
		ads.AddComponent<cAdsManager>();
		SceneKit.Build<cChartboost>("Chartboost", ads);
		SceneKit.Build<cAdColony>("AdColony", ads);
		SceneKit.Build<cAppLovin>("AppLovin", ads);
		SceneKit.Build<cUnityAds>("UnityAds", ads);
		ads.SetActive(true);

		SceneKit.Build<RewardController>("RewardController");
		SceneKit.Build<cSaleSettings>("SaleSettings");
		SceneKit.Build<CommonSettingsService>("CommonSettingsService");

		// Pop-ups and video notices live under the app's root object too, for every screen.
		SceneKit.Build<pLabNotifications>("LabNotifications", loading.gameObject);
		pFreeShopReferences notices = SceneKit.Build<pFreeShopReferences>("FreeShopReferences", loading.gameObject);
		notices.noVideoDialog.SetActive(false);
		notices.noInternetDialog.SetActive(false);
	}

	/// <summary>The jungle table scene.</summary>
	public static void BuildJungle()
	{
	}
}
