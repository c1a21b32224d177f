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
	/// True once configured.
	/// </summary>
	public bool isConfigured;
	/// <summary>
	/// Rewarded video ready.
	/// </summary>
	public bool incentivizedReady;
	/// <summary>
	/// Non-rewarded video ready.
	/// </summary>
	public bool nonIncentivizedReady;
	#endregion

	#region Setup
	/// <summary>
	/// Starts the network with the keys cAdsManager holds; a video of each kind becomes ready.
	/// </summary>
	public void ConfigureChartboost()
	{
		isConfigured = true;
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
	/// Plays the ready video of that kind to its end; does nothing when none is ready.
	/// </summary>
	public void ShowVideoAds(eAdType adType)
	{
		if (!isVideoAdsAvailable(adType))
		{
			Debug.Log("cChartboost: no " + adType + " video ready");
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

		Debug.Log("cChartboost: showed " + adType);
		if (cAdsManager.Instance != null)
		{
			cAdsManager.Instance.GiveRewardOnVideoSuccess();
		}
	}
	#endregion
}
