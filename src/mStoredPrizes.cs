using System;

/// <summary>
/// Prizes the player has collected.
/// </summary>
[Serializable]
public class mStoredPrizes
{
}
