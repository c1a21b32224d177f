// Stand-in for the Chartboost ad network SDK wrapper: configuring or caching loads a rewarded and a
// non-rewarded video (see AdNetworkStandIn).
public class cChartboost : AdNetworkStandIn
{
	public void ConfigureChartboost()
	{
		CacheVideoAds();
	}

	public void CacheVideoAds()
	{
		Load(eAdType.eIncentivizedVideo, eAdType.eNonIncentivizedVideo);
	}

	public bool isVideoAdsAvailable(eAdType adType)
	{
		return ready.Contains(adType);
	}

	public void ShowVideoAds(eAdType adType)
	{
		Show(adType);
	}
}
