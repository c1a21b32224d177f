/*
 * Static holders for the player's data, its extensions and stored prizes.
 */
using System;

[Serializable]
public static class gPlayer {

	public static mPlayer data;
	public static mPlayerExt dataExt;
	public static mPlayerExt2 dataExt2;
	public static mStoredPrizes storedPrizes;
	
}
