/*
 * Serializable struct of default coins and dollars, the karma bounds, and the XP conversion
 * values.
 */
using System;
using System.Xml.Serialization;

[Serializable]
public struct mGeneralSettings
{
	public int defaultCoins;
	public int defaultDollars;
	public int maxKarma;
	public int midKarma;
	public int minKarma;
	public int coinsToXP;
	public int specialToXP;
}
