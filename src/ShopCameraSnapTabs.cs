/// <summary>
/// Shop tabs a camera can snap to; none is -1, and the tabs run 0 to 4.
/// </summary>
public enum ShopCameraSnapTabs
{
	none    = -1,
	snapCoins   = 0,
	snapBucks   = 1,
	snapSpin    = 2,
	snapPotion  = 3,
	snapGoldBar = 4
}
