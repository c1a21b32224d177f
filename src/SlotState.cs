/// <summary>
/// Slot states with explicit values: none 0, researching 1, maxed 2.
/// </summary>
public enum SlotState
{
	none = 0,
	researching = 1,
	maxed = 2
}
