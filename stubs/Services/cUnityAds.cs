// Stand-in for the Unity Ads SDK wrapper: configuring loads a rewarded video (see AdNetworkStandIn).
public class cUnityAds : AdNetworkStandIn
{
	public void ConfigureUnityAds()
	{
		Load(eAdType.eIncentivizedVideo);
	}

	public bool isVideoAdAvailable()
	{
		return ready.Contains(eAdType.eIncentivizedVideo);
	}

	public void ShowVideoAds()
	{
		Show(eAdType.eIncentivizedVideo);
	}
}
