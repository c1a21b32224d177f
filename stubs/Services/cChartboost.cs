// Stand-in for the Chartboost ad network SDK wrapper: no network here. Configuring or caching makes
// a video of each kind ready; showing one uses it up and reports the finished video to cAdsManager.
using UnityEngine;

/// <summary>
/// Ad network component under the ads manager object.
/// </summary>
public class cChartboost : MonoBehaviour
{
	#region State
	/// <summary>
	/// Rewarded and non-rewarded video ready.
	/// </summary>
	public bool incentivizedReady;
	public bool nonIncentivizedReady;
	#endregion

	#region Setup
	/// <summary>
	/// Starts the network with the keys cAdsManager holds.
	/// </summary>
	public void ConfigureChartboost()
	{
		CacheVideoAds();
	}

	/// <summary>
	/// Loads a video of each kind.
	/// </summary>
	public void CacheVideoAds()
	{
		incentivizedReady = true;
		nonIncentivizedReady = true;
	}
	#endregion

	#region Videos
	public bool isVideoAdsAvailable(eAdType adType)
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
		Debug.Log("cChartboost: showed " + adType);
		cAdsManager.Instance.GiveRewardOnVideoSuccess();
	}
	#endregion
}
