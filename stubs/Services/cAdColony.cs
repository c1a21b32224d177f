// Stand-in for the AdColony ad network SDK wrapper: configuring loads a video in the rewarded and in
// the non-rewarded zone (see AdNetworkStandIn).
public class cAdColony : AdNetworkStandIn
{
	public void ConfigureAdsColony()
	{
		Load(eAdType.eIncentivizedVideo, eAdType.eNonIncentivizedVideo);
	}

	public bool isVideoAdAvailable(eAdType adType)
	{
		return ready.Contains(adType);
	}

	public void ShowVideoAds(eAdType adType)
	{
		Show(adType);
	}
}
