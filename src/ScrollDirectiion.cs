/// <summary>
/// Two scroll directions, Left 0 and Right 1.
/// </summary>
public enum ScrollDirectiion
{
	Left,
	Right,
}
