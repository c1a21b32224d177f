// Stand-in for the AdColony ad network SDK wrapper: no network here. Configuring makes a video of
// each kind ready; showing one uses it up and reports the finished video to cAdsManager.
using UnityEngine;

/// <summary>
/// Ad network component under the ads manager object.
/// </summary>
public class cAdColony : MonoBehaviour
{
	#region State
	/// <summary>
	/// True once configured.
	/// </summary>
	public bool isConfigured;
	/// <summary>
	/// Video of the rewarded zone ready.
	/// </summary>
	public bool incentivizedReady;
	/// <summary>
	/// Video of the non-rewarded zone ready.
	/// </summary>
	public bool nonIncentivizedReady;
	#endregion

	#region Setup
	/// <summary>
	/// Starts the network with the app and zone ids cAdsManager holds; each zone gets a video.
	/// </summary>
	public void ConfigureAdsColony()
	{
		isConfigured = true;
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
	/// Plays the ready video of that kind to its end; does nothing when none is ready.
	/// </summary>
	public void ShowVideoAds(eAdType adType)
	{
		if (!isVideoAdAvailable(adType))
		{
			Debug.Log("cAdColony: no " + adType + " video ready");
			return;
		}

		if (adType == eAdType.eIncentivizedVideo)
		{
			incentivizedReady = false;
		}
		else
		{
			nonIncentivizedReady = false;
		}

		Debug.Log("cAdColony: showed " + adType);
		if (cAdsManager.Instance != null)
		{
			cAdsManager.Instance.GiveRewardOnVideoSuccess();
		}
	}
	#endregion
}
