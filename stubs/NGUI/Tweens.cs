// Stand-in for the NGUI user interface kit: tweens and springs that move objects over frames.
using UnityEngine;

/// <summary>Runs a value from 0 to 1 over its duration. When the pass ends, onFinished is
/// called with the tween as its argument.</summary>
public abstract class UITweener : MonoBehaviour
{
	public enum Style
	{
		Once
	}

	public delegate void OnFinished(UITweener tween);

	public Style style = Style.Once;
	public float duration = 1f;
	public OnFinished onFinished;

	private float factor;
	private bool forward = true;

	/// <summary>Starts the tween in the given direction from its current point.</summary>
	public void Play(bool forward)
	{
		this.forward = forward;
		enabled = true;
	}

	public void Reset()
	{
		factor = forward ? 0f : 1f;
	}

	void Update()
	{
		float step = duration > 0f ? Time.deltaTime / duration : 1f;
		factor += forward ? step : -step;
		bool ended = factor >= 1f || factor <= 0f;
		factor = Mathf.Clamp01(factor);
		OnUpdate(factor);
		if (ended)
		{
			enabled = false;
			factor = forward ? 0f : 1f;
			if (onFinished != null)
				onFinished(this);
		}
	}

	protected abstract void OnUpdate(float factor);
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float factor)
	{
		transform.localPosition = Vector3.Lerp(from, to, factor);
	}
}

/// <summary>Pulls an object toward a target position, faster with more strength.</summary>
public class SpringPosition : MonoBehaviour
{
	public Vector3 target;
	public float strength = 10f;
	public bool worldSpace;
	public bool ignoreTimeScale;

	public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPosition sp = go.GetComponent<SpringPosition>() ?? go.AddComponent<SpringPosition>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		Vector3 current = worldSpace ? transform.position : transform.localPosition;
		Vector3 next = Vector3.Lerp(current, target, 1f - (float)System.Math.Exp(-strength * Time.deltaTime));
		if (Vector3.Distance(next, target) < 0.001f)
		{
			next = target;
			enabled = false;
		}
		if (worldSpace)
			transform.position = next;
		else
			transform.localPosition = next;
	}
}
