// Stand-in for the Unity engine's player loop (the host). It keeps the scene registry, plays
// frames (Start, Update, coroutines, Invoke calls), loads scenes by name through the builders
// that the host program registers, and delivers application pause and quit. Its settings come
// from the environment: GAME_DATA_DIR (saved values), GAME_DEBUG_BUILD (1 = debug build) and
// GAME_SERVER_URL (a server on this machine, http://127.0.0.1:PORT; unset = offline).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		#region settings
		public static string DataPath = Environment.GetEnvironmentVariable("GAME_DATA_DIR") ?? "SaveData";
		public static bool IsDebugBuild = Environment.GetEnvironmentVariable("GAME_DEBUG_BUILD") == "1";
		private static string serverUrl = LocalOnly(Environment.GetEnvironmentVariable("GAME_SERVER_URL"));

		/// <summary>The server every WWW request goes to; only an address on this machine is taken.</summary>
		public static string ServerUrl
		{
			get { return serverUrl; }
			set { serverUrl = LocalOnly(value); }
		}

		private static string LocalOnly(string url)
		{
			if (string.IsNullOrEmpty(url))
				return null;
			Uri uri;
			if (Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsLoopback)
				return uri.GetLeftPart(UriPartial.Authority);
			Console.WriteLine("[Engine] GAME_SERVER_URL ignored: not an address on this machine: " + url);
			return null;
		}
		#endregion

		#region state
		/// <summary>Scene builders by scene name: each creates the scene's objects.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static string LoadedLevel { get; private set; }
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }

		private static readonly List<GameObject> objects = new List<GameObject>();
		private static readonly List<Behaviour> pendingStarts = new List<Behaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<PendingInvoke> invokes = new List<PendingInvoke>();
		private static string pendingLevel;

		internal class PendingInvoke
		{
			public MonoBehaviour owner;
			public string method;
			public float due;
		}
		#endregion

		#region registry
		internal static void Register(GameObject go)
		{
			objects.Add(go);
		}

		internal static void Unregister(GameObject go)
		{
			objects.Remove(go);
			coroutines.RemoveAll(c => c.owner.gameObject == go);
			invokes.RemoveAll(i => i.owner.gameObject == go);
		}

		internal static GameObject[] LiveObjects()
		{
			return objects.ToArray();
		}

		/// <summary>Ends every object and pending call and sets the clock to zero.</summary>
		public static void Reset()
		{
			objects.Clear();
			pendingStarts.Clear();
			coroutines.Clear();
			invokes.Clear();
			pendingLevel = null;
			LoadedLevel = null;
			time = 0;
			deltaTime = 0;
		}
		#endregion

		#region messages
		internal static void Enable(Behaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Message(b, "Awake");
			}
			if (b.enabled && b.gameObject.activeInHierarchy)
			{
				Message(b, "OnEnable");
				if (!b.started && !pendingStarts.Contains(b))
					pendingStarts.Add(b);
			}
		}

		private static readonly Dictionary<(Type, string), MethodInfo> methodCache = new Dictionary<(Type, string), MethodInfo>();

		private static MethodInfo FindMethod(Type type, string name)
		{
			MethodInfo found;
			if (methodCache.TryGetValue((type, name), out found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
			methodCache[(type, name)] = found;
			return found;
		}

		/// <summary>Calls a message method by name if the component has one. A method that
		/// returns IEnumerator runs as a coroutine, as Start may.</summary>
		internal static void Message(Component c, string name, object value = null)
		{
			MethodInfo m = FindMethod(c.GetType(), name);
			if (m == null || c.destroyed)
				return;
			object[] args = m.GetParameters().Length == 1 ? new object[] { value } : null;
			object result;
			try
			{
				result = m.Invoke(c, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
			if (result is IEnumerator routine && c is MonoBehaviour mb)
				mb.StartCoroutine(routine);
		}

		internal static IEnumerable<FieldInfo> Fields(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					yield return f;
		}
		#endregion

		#region frames
		/// <summary>Plays one frame: Start where due, Update, coroutines, due Invoke calls, then
		/// a scene load that was asked for.</summary>
		public static void Frame(float dt = 1f / 30f)
		{
			deltaTime = dt;
			time += dt;

			Behaviour[] starting = pendingStarts.ToArray();
			pendingStarts.Clear();
			foreach (Behaviour b in starting)
			{
				if (b.destroyed || b.started)
					continue;
				if (!b.enabled || !b.gameObject.activeInHierarchy)
					continue;
				b.started = true;
				Message(b, "Start");
			}

			foreach (GameObject go in LiveObjects())
				foreach (Component c in go.components.ToArray())
					if (c is Behaviour b && b.started && b.enabled && go.activeInHierarchy)
						Message(b, "Update");

			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.done || c.owner.destroyed)
					continue;
				c.Step();
			}
			coroutines.RemoveAll(c => c.done || c.owner.destroyed);

			while (true)
			{
				PendingInvoke next = invokes.Where(i => i.due <= time).OrderBy(i => i.due).FirstOrDefault();
				if (next == null)
					break;
				invokes.Remove(next);
				if (!next.owner.destroyed)
					Message(next.owner, next.method);
			}

			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadScene(level);
			}
		}

		public static void RunFrames(int count, float dt = 1f / 30f)
		{
			for (int i = 0; i < count; i++)
				Frame(dt);
		}

		/// <summary>Plays frames until the given seconds of game time have passed.</summary>
		public static void RunSeconds(float seconds, float dt = 1f / 30f)
		{
			float end = time + seconds - dt / 2;
			while (time < end)
				Frame(dt);
		}
		#endregion

		#region scenes and application
		internal static void RequestLevel(string name)
		{
			pendingLevel = name;
		}

		/// <summary>Ends the current scene (objects kept by DontDestroyOnLoad stay) and builds
		/// the named one.</summary>
		public static void LoadScene(string name)
		{
			foreach (GameObject go in LiveObjects())
				if (go.transform.parent == null && !go.keptOnLoad)
					go.DestroyNow();
			LoadedLevel = name;
			Console.WriteLine("[Engine] Scene loaded: " + name);
			Action build;
			if (Scenes.TryGetValue(name, out build))
				build();
			else
				Debug.LogError("Scene '" + name + "' couldn't be loaded: it is not in the build.");
		}

		/// <summary>Sends OnApplicationPause to every active script.</summary>
		public static void Pause(bool paused)
		{
			Broadcast("OnApplicationPause", paused);
		}

		/// <summary>Sends OnApplicationQuit to every active script, then ends all objects.</summary>
		public static void Quit()
		{
			Broadcast("OnApplicationQuit", null);
			foreach (GameObject go in LiveObjects())
				if (go.transform.parent == null)
					go.DestroyNow();
		}

		/// <summary>Delivers a 2D collision between two objects to the scripts of both.</summary>
		public static void Collide2D(GameObject a, GameObject b)
		{
			a.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = b });
			b.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = a });
		}

		private static void Broadcast(string message, object value)
		{
			foreach (GameObject go in LiveObjects())
				if (go.activeInHierarchy)
					foreach (Component c in go.components.ToArray())
						if (c is Behaviour b && b.enabled)
							Message(c, message, value);
		}
		#endregion
	}
}
