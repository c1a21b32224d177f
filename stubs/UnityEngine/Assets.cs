// Stand-in for the Unity engine: assets (text, sound, materials, textures) and the components
// that use them. Sound is not played on a device: a source keeps what it was asked to play.
using System.Collections.Generic;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		private readonly string content;

		public TextAsset(string text)
		{
			content = text;
		}

		public string text
		{
			get { return content; }
		}
	}

	public class AudioClip : Object
	{
		private int samples;
		private int frequency;

		/// <summary>Length in seconds: samples over frequency.</summary>
		public float length
		{
			get { return frequency == 0 ? 0 : (float)samples / frequency; }
		}

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.samples = lengthSamples;
			clip.frequency = frequency;
			return clip;
		}
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public AudioClip clip;

		/// <summary>Every one-shot played, with its volume scale, in order.</summary>
		public readonly List<KeyValuePair<AudioClip, float>> playedShots = new List<KeyValuePair<AudioClip, float>>();

		public void PlayOneShot(AudioClip clip)
		{
			PlayOneShot(clip, 1f);
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			playedShots.Add(new KeyValuePair<AudioClip, float>(clip, volumeScale));
		}
	}

	public class Material : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class Camera : Behaviour
	{
		public Color backgroundColor;
	}

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public static class Resources
	{
		/// <summary>Every scene object and component of the type, active or not.</summary>
		public static Object[] FindObjectsOfTypeAll(System.Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in Engine.LiveObjects())
			{
				if (type.IsInstanceOfType(go))
					found.Add(go);
				foreach (Component c in go.components)
					if (type.IsInstanceOfType(c))
						found.Add(c);
			}
			return found.ToArray();
		}

		public static void UnloadUnusedAssets()
		{
			System.GC.Collect();
		}
	}

	public class UnityException : System.Exception
	{
		public UnityException(string message) : base(message)
		{
		}
	}

	[System.AttributeUsage(System.AttributeTargets.Field)]
	public class HideInInspector : System.Attribute
	{
	}
}
