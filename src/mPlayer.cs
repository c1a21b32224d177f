using System;

/// <summary>
/// Core saved player data.
/// </summary>
[Serializable]
public class mPlayer
{
}
