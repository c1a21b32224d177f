using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds scene objects as a scene file would hold them: an object with its component, and
/// under it one child object for each object, widget or sound the component refers to, named
/// after the field. Fields are filled before Awake, as the engine does.
/// </summary>
public static class SceneKit
{
	public static T Build<T>(string name, GameObject parent = null) where T : Component
	{
		return (T)Build(typeof(T), name, parent, 0);
	}

	private static Component Build(Type type, string name, GameObject parent, int depth)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		if (parent != null)
			go.transform.parent = parent.transform;
		Component c = go.AddComponent(type);
		if (depth < 3)
			Fill(c, depth);
		go.SetActive(true);
		return c;
	}

	/// <summary>A blank sound of one second: the game's clips are art that is not here.</summary>
	public static AudioClip BlankClip(string name)
	{
		return AudioClip.Create(name, 44100, 1, 44100, false);
	}

	private static void Fill(Component c, int depth)
	{
		for (Type t = c.GetType(); t.Assembly != typeof(GameObject).Assembly || t.Namespace != "UnityEngine"; t = t.BaseType)
		{
			if (t == typeof(MonoBehaviour) || t == typeof(Behaviour) || t == typeof(Component))
				break;
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
			{
				object current = f.GetValue(c);
				if (current is Array array)
				{
					Type element = f.FieldType.GetElementType();
					for (int i = 0; i < array.Length; i++)
						if (array.GetValue(i) == null)
							array.SetValue(Make(element, f.Name + i, c.gameObject, depth), i);
				}
				else if (current == null || (current is UnityEngine.Object o && !o))
				{
					object made = Make(f.FieldType, f.Name, c.gameObject, depth);
					if (made != null)
						f.SetValue(c, made);
				}
			}
		}
	}

	private static object Make(Type type, string name, GameObject parent, int depth)
	{
		if (type == typeof(AudioClip))
			return BlankClip(name);
		if (type == typeof(GameObject))
		{
			GameObject go = new GameObject(name);
			go.transform.parent = parent.transform;
			return go;
		}
		if (type == typeof(Material) || type == typeof(Texture))
		{
			UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
			asset.name = name;
			return asset;
		}
		if (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && type != typeof(Transform))
			return Build(type, name, parent, depth + 1);
		return null;
	}
}
