using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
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

	private static readonly Dictionary<FieldInfo, object> initial = new Dictionary<FieldInfo, object>();

	/// <summary>Notes every static field's first value before any test runs (the runtime runs
	/// a static constructor only once).</summary>
	[ModuleInitializer]
	internal static void NoteInitialStatics()
	{
		foreach (Type t in typeof(cMasterPrefs).Assembly.GetTypes())
			if (!t.ContainsGenericParameters)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsLiteral && !f.IsInitOnly)
						initial[f] = Copy(f.GetValue(null));
	}

	/// <summary>Puts a type's static fields back to their first values (static readonly fields
	/// stay as they are).</summary>
	public static void ResetStatics(Type type)
	{
		foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			if (!f.IsLiteral && !f.IsInitOnly)
			{
				object first;
				f.SetValue(null, initial.TryGetValue(f, out first) ? Copy(first) : null);
			}
	}

	/// <summary>A copy of a collection, so that a test's changes never reach the noted value.</summary>
	private static object Copy(object value)
	{
		if (value is Array array)
			return array.Clone();
		if (value is IList list && !(value is string))
		{
			IList copy = (IList)Activator.CreateInstance(value.GetType());
			foreach (object item in list)
				copy.Add(item);
			return copy;
		}
		if (value is IDictionary dictionary)
		{
			IDictionary copy = (IDictionary)Activator.CreateInstance(value.GetType());
			foreach (DictionaryEntry entry in dictionary)
				copy.Add(entry.Key, entry.Value);
			return copy;
		}
		return value;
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
