// Stand-in for the AppLovin ad network SDK wrapper: no network here. Configuring or caching makes a
// rewarded video ready; showing it uses it up and reports the finished video to cAdsManager.
using UnityEngine;

/// <summary>
/// Ad network component under the ads manager object.
/// </summary>
public class cAppLovin : MonoBehaviour
{
	#region State
	/// <summary>
	/// True once configured.
	/// </summary>
	public bool isConfigured;
	/// <summary>
	/// Rewarded video ready.
	/// </summary>
	public bool videoReady;
	#endregion

	#region Setup
	/// <summary>
	/// Starts the network with the SDK key cAdsManager holds; a video becomes ready.
	/// </summary>
	public void ConfigureAppLovin()
	{
		isConfigured = true;
		CacheRewardedVideo();
	}

	/// <summary>
	/// Loads a rewarded video.
	/// </summary>
	public void CacheRewardedVideo()
	{
		videoReady = true;
	}
	#endregion

	#region Videos
	public bool isVideoAdAvailable()
	{
		return videoReady;
	}

	/// <summary>
	/// Plays the ready video to its end; does nothing when none is ready.
	/// </summary>
	public void ShowVideoAds()
	{
		if (!videoReady)
		{
			Debug.Log("cAppLovin: no video ready");
			return;
		}

		videoReady = false;
		Debug.Log("cAppLovin: showed a rewarded video");
		if (cAdsManager.Instance != null)
		{
			cAdsManager.Instance.GiveRewardOnVideoSuccess();
		}
	}
	#endregion
}
