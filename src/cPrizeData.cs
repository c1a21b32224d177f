/// <summary>
/// Prizes the player has collected on each table, kept in cMasterPrefs.
/// </summary>
public static class cPrizeData
{
    /// <summary>
    /// Records a collected prize of the given colour.
    /// </summary>
    public static void AddPrize(int tableId, int prizeId, int color)
    {
        cMasterPrefs.Instance.WonPrizes[Index(tableId, prizeId, color)]++;
    }

    /// <summary>
    /// Place of a table's prize of a colour in cMasterPrefs.WonPrizes.
    /// </summary>
    public static int Index(int tableId, int prizeId, int color)
    {
        return (tableId * gConstants.kPrize10 + prizeId - gConstants.kPrize1) * (gConstants.kColorC + 1) + color;
    }
}
