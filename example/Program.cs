using System;
using System.IO;
using System.Threading;
using UnityEngine;

/// <summary>
/// Does the engine's part for the game's scripts: builds each scene's objects when it is loaded,
/// starts from the first scene, plays frames, then sends the app to the background and quits.
/// Arguments: "live" or "staging" presses that button on the first scene of a debug build
/// (GAME_DEBUG_BUILD=1); a number sets how many seconds to play in the table scene (default 3).
/// </summary>
public static class Program
{
	public const string FirstScene = "SceneStart";

	public static int Main(string[] args)
	{
		string button = "live";
		float seconds = 3f;
		foreach (string arg in args)
		{
			float s;
			if (float.TryParse(arg, out s))
				seconds = s;
			else
				button = arg.ToLowerInvariant();
		}

		GameScenes.Register();
		Engine.LoadScene(FirstScene);
		if (Debug.isDebugBuild)
		{
			StartScene start = UnityEngine.Object.FindObjectOfType<StartScene>();
			Console.WriteLine("[Example] Debug build: pressing " + button);
			if (button == "staging")
				start.StagingClicked();
			else
				start.LiveClicked();
			Console.WriteLine("[Example] BUILD_ENVIRONMENT_ID = " + gConstants.BUILD_ENVIRONMENT_ID);
		}

		for (int i = 0; i < 600 && Engine.LoadedLevel != Scenes.SceneJungle.ToString(); i++)
			Play();
		if (Engine.LoadedLevel != Scenes.SceneJungle.ToString())
		{
			Console.WriteLine("[Example] The table scene was never reached.");
			return 1;
		}
		pAudioReferences audio = GameObject.Find("AudioReferences").GetComponent<pAudioReferences>();
		foreach (AudioSource music in new[] { audio.BGMusicOcean, audio.BGMusicJungle })
			if (music.gameObject.activeSelf)
				Console.WriteLine("[Example] Music playing: " + music.name);
		for (float end = Time.time + seconds; Time.time < end; )
			Play();

		Console.WriteLine("[Example] Sending the app to the background, then quitting.");
		Engine.Pause(true);
		Engine.Quit();
		Console.WriteLine("[Example] Session " + cMasterPrefs.Instance.SessionNumber + ", coins " + cMasterPrefs.Instance.Coins
			+ ", saved in " + Path.GetFullPath(Engine.DataPath));
		return 0;
	}

	/// <summary>Plays one frame in real time, as a device would.</summary>
	private static void Play()
	{
		Engine.Frame(FrameTime);
		Thread.Sleep((int)(FrameTime * 1000));
	}

	private const float FrameTime = 1f / 30f;
}
