/// <summary>
/// Two update kinds: tAdd is 1, tRemove is 2.
/// </summary>
public enum UpdationType
{
	tAdd = 1,
	tRemove = 2
}
