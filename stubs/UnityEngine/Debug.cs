// Stand-in for the Unity engine: the console log. Messages are printed to standard output.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		/// <summary>Set by the host's GAME_DEBUG_BUILD setting.</summary>
		public static bool isDebugBuild
		{
			get { return Engine.IsDebugBuild; }
		}

		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}
}
