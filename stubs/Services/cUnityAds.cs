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
	/// True once configured.
	/// </summary>
	public bool isConfigured;
	/// <summary>
	/// Video ready.
	/// </summary>
	public bool videoReady;
	#endregion

	#region Setup
	/// <summary>
	/// Starts the network with the game id cAdsManager holds; a video becomes ready.
	/// </summary>
	public void ConfigureUnityAds()
	{
		isConfigured = true;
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
			Debug.Log("cUnityAds: no video ready");
			return;
		}

		videoReady = false;
		Debug.Log("cUnityAds: showed a video");
		if (cAdsManager.Instance != null)
		{
			cAdsManager.Instance.GiveRewardOnVideoSuccess();
		}
	}
	#endregion
}
