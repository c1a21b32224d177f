/// <summary>
/// The open quest card and its cells; the revealed cells of the card in play are kept in
/// cMasterPrefs.QuestCellsRevealed.
/// </summary>
public static class cQuestCard
{
    /// <summary>
    /// True when the cell being revealed was bought.
    /// </summary>
    public static bool isCellPurchased = false;

    /// <summary>
    /// Id of the next cell to reveal on the open card (set by cQuest.OpenCard; -1 when none is left).
    /// </summary>
    public static int cardsTableId = 0;

    /// <summary>
    /// Reveals the given cell of the card in play.
    /// </summary>
    public static void RevealCell(int cellId)
    {
        cMasterPrefs.Instance.QuestCellsRevealed.Add(cellId);
        cAudio.PlaySound(cAudio.Sound.cellReveal);
        cAnalyticsInterface.QuestCellunlocked(cellId);
    }
}
