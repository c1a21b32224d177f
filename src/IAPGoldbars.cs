/// <summary>
/// Gold bar pack sizes; each value equals the bar count in the member's name.
/// </summary>
public enum IAPGoldbars
{
	IAPGoldbars_v200 = 200,
	IAPGoldbars_v500 = 500,
	IAPGoldbars_v1200 = 1200
}
