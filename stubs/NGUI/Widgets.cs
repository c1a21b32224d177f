// Stand-in for the NGUI user interface kit: widgets, panels and the UI camera. Nothing is drawn;
// each widget keeps the state the game sets on it.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
}

public class UISprite : UIWidget
{
	public string spriteName = string.Empty;

	/// <summary>Snaps the sprite to whole pixels.</summary>
	public void MakePixelPerfect()
	{
		Vector3 p = transform.localPosition;
		transform.localPosition = new Vector3(Mathf.RoundToInt(p.x), Mathf.RoundToInt(p.y), p.z);
	}
}

public class UISlider : UIWidget
{
	/// <summary>Fill from 0 to 1.</summary>
	public float value;
}

public class UIPanel : MonoBehaviour
{
}

public class UICamera : MonoBehaviour
{
}

/// <summary>The drag panel that scrolls its content.</summary>
public class UIDraggablePanel : MonoBehaviour
{
}

/// <summary>Plays a sprite animation; a looping one plays until it is disabled, a single pass
/// stops after its frames.</summary>
public class UISpriteAnimation : MonoBehaviour
{
	public int frames = 1;
	public float framesPerSecond = 30f;
	public bool loop = true;
	private float elapsed;

	public bool isPlaying
	{
		get { return enabled && (loop || elapsed < frames / framesPerSecond); }
	}

	void Update()
	{
		elapsed += Time.deltaTime;
	}

	public void Reset()
	{
		elapsed = 0;
	}
}

public static class NGUITools
{
	/// <summary>Activates the object and all of its children, or deactivates the object.</summary>
	public static void SetActive(GameObject go, bool state)
	{
		if (!go)
			return;
		if (state)
			for (int i = 0; i < go.transform.childCount; i++)
				SetActive(go.transform.GetChild(i).gameObject, true);
		go.SetActive(state);
	}

	public static void SetActiveSelf(GameObject go, bool state)
	{
		if (go)
			go.SetActive(state);
	}
}
