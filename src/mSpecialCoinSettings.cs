using System;

/// <summary>
/// What each special coin awards at chip level 1; a "Step" is added per chip level above 1.
/// </summary>
[Serializable]
public struct mSpecialCoinSettings
{
	/// <summary>
	/// Chance, 0 to 1, that a bonus coin gives two gold bars.
	/// </summary>
	public float goldBarOdds;
	public float goldBarOddsStep;
	public float karma;
	public float karmaStep;
	public int bucks;
	public int bucksStep;
	public int xp;
	public int xpStep;
	public int blitzCoins;
	public int blitzCoinsStep;
	public float portalSeconds;
	public float portalSecondsStep;
	public int prizes;
	public int prizesStep;
	public int jokerCoins;
	public int jokerCoinsStep;
}
