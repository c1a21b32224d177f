// Stand-in for the Unity engine: the application, its scene loading and its connection state.
namespace UnityEngine
{
	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		/// <summary>Loads the named scene at the end of the current frame.</summary>
		public static void LoadLevel(string name)
		{
			Engine.RequestLevel(name);
		}

		/// <summary>Reachable only while the host names a server on this machine.</summary>
		public static NetworkReachability internetReachability
		{
			get { return Engine.ServerUrl == null ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork; }
		}

		/// <summary>The folder for saved values, set by the host's GAME_DATA_DIR setting.</summary>
		public static string persistentDataPath
		{
			get
			{
				System.IO.Directory.CreateDirectory(Engine.DataPath);
				return Engine.DataPath;
			}
		}
	}

	public static class Time
	{
		public static float time
		{
			get { return Engine.time; }
		}

		public static float deltaTime
		{
			get { return Engine.deltaTime; }
		}
	}

	public static class SystemInfo
	{
		/// <summary>A fixed identifier of this machine.</summary>
		public static string deviceUniqueIdentifier
		{
			get { return System.Environment.MachineName; }
		}
	}
}
