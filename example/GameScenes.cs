/*
 * Registers a builder for each of three scenes in Engine.Scenes, keyed by scene name, so that
 * loading a scene by that name runs its builder. Each builder creates objects through
 * SceneKit.Build, which adds the component and a child object for each field it refers to. The
 * builder then adjusts the result: it adds audio sources and labels, and starts music, dialogs,
 * glows and spawn templates inactive. The jungle builder walks public fields by reflection and
 * handles each one by its name.
 */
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
		// The key is the same constant Program loads first.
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
		// The file is read from beside the executable; File.ReadAllText throws if it is missing.
		loading.economy = new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Economy.xml")));

		// The overlay, sound, remote settings and pop-ups live under the app's root object, which
		// stays from scene to scene.
		new GameObject("LoadingView").transform.parent = loading.transform;
		pAudioReferences audio = SceneKit.Build<pAudioReferences>("AudioReferences", loading.gameObject);
		audio.gameObject.AddComponent<AudioSource>();
		// Music objects start inactive; Program reports a track as playing only when its object is
		// active.
		foreach (AudioSource music in new[] { audio.BGMusicOcean, audio.BGMusicJungle, audio.BGMusicQuest, audio.BGMusicQuest_2 })
			music.gameObject.SetActive(false);
		audio.cupidSound.AddComponent<AudioSource>();
		audio.cupidSound.SetActive(false);

		BuildAds();

		SceneKit.Build<RewardController>("RewardController");
		SceneKit.Build<cSaleSettings>("SaleSettings", loading.gameObject);
		SceneKit.Build<CommonSettingsService>("CommonSettingsService", loading.gameObject);

		SceneKit.Build<pLabNotifications>("LabNotifications", loading.gameObject);
		pFreeShopReferences notices = SceneKit.Build<pFreeShopReferences>("FreeShopReferences", loading.gameObject);
		notices.noVideoDialog.SetActive(false);
		notices.noInternetDialog.SetActive(false);
	}

	/// <summary>The ads manager with its four networks as children.</summary>
	public static cAdsManager BuildAds()
	{
		GameObject ads = new GameObject("AdsManager");
		// Building under an inactive parent holds back the manager's and networks' Awake until the
		// object is activated again, so the manager wakes with all four children in place.
		ads.SetActive(false);
		cAdsManager manager = ads.AddComponent<cAdsManager>();
		SceneKit.Build<cChartboost>("Chartboost", ads);
		SceneKit.Build<cAdColony>("AdColony", ads);
		SceneKit.Build<cAppLovin>("AppLovin", ads);
		SceneKit.Build<cUnityAds>("UnityAds", ads);
		ads.SetActive(true);
		return manager;
	}

	/// <summary>The jungle table scene.</summary>
	public static void BuildJungle()
	{
		// The economy's HUD, blast-outs and the inactive templates the spawner copies.
		pHudReferences hud = SceneKit.Build<pHudReferences>("HudReferences");
		foreach (UISpriteAnimation animation in new[] { hud.regenAnimation, hud.regenMaxAnimation })
		{
			animation.loop = false;
			animation.frames = 30;
			animation.enabled = false;
		}
		foreach (GameObject off in new[] { hud.coinGlow, hud.xpGlow, hud.karmaGlow, hud.levelUp })
			off.SetActive(false);
		pBlastOutReferences blastOuts = SceneKit.Build<pBlastOutReferences>("BlastOutReferences");
		// cBlastOuts.Show reads a UILabel from each counter, and Place activates each container
		// when it is used.
		foreach (System.Reflection.FieldInfo f in typeof(pBlastOutReferences).GetFields())
		{
			GameObject go = (GameObject)f.GetValue(blastOuts);
			if (f.Name.EndsWith("Counter"))
				go.AddComponent<UILabel>();
			else if (f.Name.EndsWith("Container"))
				go.SetActive(false);
		}
		pInactiveReferences inactive = SceneKit.Build<pInactiveReferences>("InactiveReferences");
		// FindGameObjectsWithTag skips inactive objects, so this tagged template is not counted by
		// cData.GetTableCoinsCount, but copies of it are.
		inactive.coinSmall.tag = gConstants.kTagSmallCoin;
		foreach (System.Reflection.FieldInfo f in typeof(pInactiveReferences).GetFields())
		{
			if (f.Name.StartsWith("coin") || f.Name == "cometFall" || f.Name == "pfx_portal" || f.Name == "zombieHelper")
				((GameObject)f.GetValue(inactive)).SetActive(false);
			else if (f.Name.StartsWith("prize"))
			{
				var colors = new System.Collections.Generic.List<GameObject>();
				// Makes one object per colour from kColorA to kColorC inclusive, named, for
				// example, "prize1_" plus the colour number.
				for (int color = gConstants.kColorA; color <= gConstants.kColorC; color++)
					colors.Add(new GameObject(f.Name + "_" + color));
				colors.ForEach(prize => { prize.transform.parent = inactive.transform; prize.SetActive(false); });
				// The field is replaced by the list, so its declared type must accept a
				// List<GameObject>.
				f.SetValue(inactive, colors);
			}
		}
	}
}
