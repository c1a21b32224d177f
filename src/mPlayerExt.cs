using System;

/// <summary>
/// Extra saved player data.
/// </summary>
[Serializable]
public class mPlayerExt
{
}
