using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from a new engine, an empty saved-values folder and offline.</summary>
public static class TestGame
{
	public static void Reset(params Type[] staticTypes)
	{
		Engine.Reset();
		Engine.ServerUrl = null;
		Engine.IsDebugBuild = false;
		Engine.DataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
		foreach (Type t in staticTypes)
			ResetStatics(t);
	}

	/// <summary>Puts a type's static fields back to their first values (not for static readonly
	/// fields, which the runtime may have folded into compiled code).</summary>
	public static void ResetStatics(Type type)
	{
		foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			if (!f.IsLiteral && !f.IsInitOnly)
				f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		type.TypeInitializer?.Invoke(null, null);
	}

	/// <summary>A new object holding a new component, as a scene would hold it.</summary>
	public static T Add<T>(string name, GameObject parent = null) where T : Component
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent.transform;
		return go.AddComponent<T>();
	}

	public static GameObject Child(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>The economy file that ships with the game.</summary>
	public static TextAsset Economy()
	{
		return new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Economy.xml")));
	}
}
