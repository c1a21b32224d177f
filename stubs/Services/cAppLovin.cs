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
	/// Rewarded video ready.
	/// </summary>
	public bool videoReady;
	#endregion

	#region Setup
	/// <summary>
	/// Starts the network with the SDK key cAdsManager holds.
	/// </summary>
	public void ConfigureAppLovin()
	{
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
	/// Plays the ready video to its end.
	/// </summary>
	public void ShowVideoAds()
	{
		videoReady = false;
		Debug.Log("cAppLovin: showed a rewarded video");
		cAdsManager.Instance.GiveRewardOnVideoSuccess();
	}
	#endregion
}
