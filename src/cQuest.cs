using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The quest screen; its objects are in pQuestReferences. The quest cards are the islands in
/// order (cannon, shield, mega dozer, tornado, pigmy, angry monkey, fence, spirit), and
/// cMasterPrefs.CurrentQuestCard is the index of the card in play.
/// </summary>
public static class cQuest
{
    #region References
    /// <summary>
    /// The quest screen's references, found by their object's name.
    /// </summary>
    private static pQuestReferences References
    {
        get { return GameObject.Find("QuestReferences").GetComponent<pQuestReferences>(); }
    }

    /// <summary>
    /// Lock object of each quest card, in card order.
    /// </summary>
    private static GameObject[] Locks(pQuestReferences r)
    {
        return new GameObject[] { r.cannonLock, r.shieldLock, r.dozerLock, r.tornadoLock, r.pigmeLock, r.angryMonkeyLock, r.fenceLock, r.spirtLock };
    }

    /// <summary>
    /// Tick sprite of each quest card, in card order.
    /// </summary>
    private static UISprite[] Ticks(pQuestReferences r)
    {
        return new UISprite[] { r.cannonTick, r.shieldTick, r.dozerTick, r.tornadoTick, r.pigmeTick, r.angryMonkeyTick, r.fenceTick, r.spirtTick };
    }
    #endregion

    #region Card
    /// <summary>
    /// Opens the quest card with the given id: shows the card screen with a green tick on each
    /// revealed cell (every cell of a completed card) and picks the first hidden cell as the one
    /// to reveal next.
    /// </summary>
    public static void OpenCard(int cardId)
    {
        NGUITools.SetActive(References.questCardUI, true);
        pQuestCardReferences card = GameObject.Find("QuestCardReferences").GetComponent<pQuestCardReferences>();
        int current = cMasterPrefs.Instance.CurrentQuestCard;
        List<int> revealed = cMasterPrefs.Instance.QuestCellsRevealed;
        cQuestCard.cardsTableId = -1;
        for (int i = 0; i < card.cellsList.Count; i++)
        {
            bool isRevealed = cardId < current || (cardId == current && revealed.Contains(i));
            NGUITools.SetActive(card.cellsList[i].GetComponent<pQuestCellReferences>().greenTick.gameObject, isRevealed);
            if (!isRevealed && cQuestCard.cardsTableId < 0)
            {
                cQuestCard.cardsTableId = i;
            }
        }
    }
    #endregion

    #region Animation callbacks
    /// <summary>
    /// Called from the quest animation to unlock the next card: it becomes the card in play with
    /// no cell revealed, and its lock goes away. Nothing happens after the last card.
    /// </summary>
    public static void InvokedUnlockNewQuestCard()
    {
        GameObject[] locks = Locks(References);
        int next = cMasterPrefs.Instance.CurrentQuestCard + 1;
        if (next >= locks.Length)
        {
            return;
        }
        cMasterPrefs.Instance.CurrentQuestCard = next;
        cMasterPrefs.Instance.QuestCellsRevealed.Clear();
        NGUITools.SetActive(locks[next], false);
        cAudio.PlaySound(cAudio.Sound.questUnlock);
        cMasterPrefs.Instance.WriteToDisk();
    }

    /// <summary>
    /// Called from the quest animation to complete the card before the one in play: shows its
    /// tick and reports it.
    /// </summary>
    public static void InvokedCompletedPrvsQuestCard()
    {
        int previous = cMasterPrefs.Instance.CurrentQuestCard - 1;
        if (previous < 0)
        {
            return;
        }
        NGUITools.SetActive(Ticks(References)[previous].gameObject, true);
        cAnalyticsInterface.QuestCardCompleted();
    }

    /// <summary>
    /// Called from the quest animation to play the candy bite.
    /// </summary>
    public static void PlayBiteSound()
    {
        cAudio.PlaySound(cAudio.Sound.candyBiteSound);
    }
    #endregion
}
