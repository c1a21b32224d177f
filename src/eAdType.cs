/// <summary>
/// Rewarded versus non-rewarded video, passed to the network components.
/// </summary>
public enum eAdType
{
   eIncentivizedVideo,
   eNonIncentivizedVideo
}
