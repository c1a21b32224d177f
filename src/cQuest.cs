/// <summary>
/// The quest screen; its objects are in pQuestReferences.
/// </summary>
public static class cQuest
{
    /// <summary>
    /// Opens the quest card with the given id.
    /// </summary>
    public static void OpenCard(int cardId)
    {
    }

    /// <summary>
    /// Called from the quest animation to unlock the next card.
    /// </summary>
    public static void InvokedUnlockNewQuestCard()
    {
    }

    /// <summary>
    /// Called from the quest animation to complete the previous card.
    /// </summary>
    public static void InvokedCompletedPrvsQuestCard()
    {
    }

    public static void PlayBiteSound()
    {
    }
}
