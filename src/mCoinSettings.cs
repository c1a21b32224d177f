using System;

/// <summary>
/// Regen, limiter, level and prize dropper figures. A "Step" is added per upgrade level above 1
/// (per level reached, for XP).
/// </summary>
[Serializable]
public struct mCoinSettings
{
	public int regenSeconds;
	public int regenSecondsStep;
	public int regenMax;
	public int regenMaxStep;
	public int limiterSize;
	/// <summary>
	/// Seconds after a drop before the limiter starts to refill.
	/// </summary>
	public float limiterWaitSeconds;
	/// <summary>
	/// Seconds per drop refilled.
	/// </summary>
	public float limiterRefillSeconds;
	public int levelXP;
	public int levelXPStep;
	/// <summary>
	/// Coins that fill the prize dropper bar.
	/// </summary>
	public int prizeDropperCoins;
	/// <summary>
	/// Coins on the table at which the zombies come.
	/// </summary>
	public int zombieTrigger;
}
