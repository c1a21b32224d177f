/// <summary>
/// Three upgrade categories, Chip, Karma and Special, valued 0 to 2.
/// </summary>
public enum UpgradeType
{
	Chip,
	Karma,
	Special
}
