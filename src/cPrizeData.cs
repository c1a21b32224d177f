/// <summary>
/// Prizes the player has collected on each table.
/// </summary>
public static class cPrizeData
{
    /// <summary>
    /// Records a collected prize of the given colour.
    /// </summary>
    public static void AddPrize(int tableId, int prizeId, int color)
    {
    }
}
