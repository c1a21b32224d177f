// Stand-in for the AdColony ad network SDK wrapper: no network here. Configuring makes a video of
// each zone ready; showing one uses it up and reports the finished video to cAdsManager.
using UnityEngine;

/// <summary>
/// Ad network component under the ads manager object.
/// </summary>
public class cAdColony : MonoBehaviour
{
	#region State
	/// <summary>
	/// Video of the rewarded and of the non-rewarded zone ready.
	/// </summary>
	public bool incentivizedReady;
	public bool nonIncentivizedReady;
	#endregion

	#region Setup
	/// <summary>
	/// Starts the network with the app and zone ids cAdsManager holds; each zone loads a video.
	/// </summary>
	public void ConfigureAdsColony()
	{
		incentivizedReady = true;
		nonIncentivizedReady = true;
	}
	#endregion

	#region Videos
	public bool isVideoAdAvailable(eAdType adType)
	{
		return adType == eAdType.eIncentivizedVideo ? incentivizedReady : nonIncentivizedReady;
	}

	/// <summary>
	/// Plays the ready video of that kind to its end.
	/// </summary>
	public void ShowVideoAds(eAdType adType)
	{
		if (adType == eAdType.eIncentivizedVideo)
			incentivizedReady = false;
		else
			nonIncentivizedReady = false;
		Debug.Log("cAdColony: showed " + adType);
		cAdsManager.Instance.GiveRewardOnVideoSuccess();
	}
	#endregion
}
