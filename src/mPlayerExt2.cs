using System;

/// <summary>
/// Further saved player data.
/// </summary>
[Serializable]
public class mPlayerExt2
{
}
