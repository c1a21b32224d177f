// Stand-in for the Unity Ads network SDK wrapper: no network here. Configuring makes a video ready;
// showing it uses it up and reports the finished video to cAdsManager.
using UnityEngine;

/// <summary>
/// Ad network component under the ads manager object.
/// </summary>
public class cUnityAds : MonoBehaviour
{
	#region State
	/// <summary>
	/// Video ready.
	/// </summary>
	public bool videoReady;
	#endregion

	#region Setup
	/// <summary>
	/// Starts the network with the game id cAdsManager holds; a video loads.
	/// </summary>
	public void ConfigureUnityAds()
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
		Debug.Log("cUnityAds: showed a video");
		cAdsManager.Instance.GiveRewardOnVideoSuccess();
	}
	#endregion
}
