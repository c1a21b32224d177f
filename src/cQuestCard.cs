/// <summary>
/// The open quest card and its cells.
/// </summary>
public static class cQuestCard
{
    /// <summary>
    /// True when the cell being revealed was bought.
    /// </summary>
    public static bool isCellPurchased = false;

    /// <summary>
    /// Id of the cell chosen on the open card.
    /// </summary>
    public static int cardsTableId = 0;

    /// <summary>
    /// Reveals the given cell.
    /// </summary>
    public static void RevealCell(int cellId)
    {
    }
}
