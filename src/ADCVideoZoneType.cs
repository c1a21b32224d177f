/// <summary>
/// Names the video zone kinds a caller can choose: None, Interstitial or V4VC.
/// </summary>
public enum ADCVideoZoneType
{
	None,
	Interstitial,
	V4VC
}
