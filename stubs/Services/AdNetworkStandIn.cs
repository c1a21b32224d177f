// Stand-in for the part the ad network SDK wrappers share: no ad network is reached here. A network
// loads a video of a kind when it is configured or cached; showing it uses it up and reports the
// finished video to cAdsManager.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Ad network component under the ads manager object.
/// </summary>
public abstract class AdNetworkStandIn : MonoBehaviour
{
	/// <summary>
	/// The kinds of video loaded and not shown yet.
	/// </summary>
	public readonly HashSet<eAdType> ready = new HashSet<eAdType>();

	protected void Load(params eAdType[] kinds)
	{
		ready.UnionWith(kinds);
	}

	/// <summary>
	/// Plays the ready video of that kind to its end.
	/// </summary>
	protected void Show(eAdType kind)
	{
		ready.Remove(kind);
		Debug.Log(GetType().Name + ": showed " + kind);
		cAdsManager.Instance.GiveRewardOnVideoSuccess();
	}
}
