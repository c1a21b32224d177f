// Stand-in for the AppLovin ad network SDK wrapper: configuring or caching loads a rewarded video
// (see AdNetworkStandIn).
public class cAppLovin : AdNetworkStandIn
{
	public void ConfigureAppLovin()
	{
		CacheRewardedVideo();
	}

	public void CacheRewardedVideo()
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
