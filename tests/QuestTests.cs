/*
 * Drives pQuestReferences, the quest screen built by SceneKit, through its fish and eagle
 * animations, its animation-event messages and card opening in cQuest and cQuestCard. Scene resets
 * cAudio, cMasterPrefs and cQuestCard, clears the analytics events, and builds the sound object
 * with an AudioSource before the quest screen. Played reads, in order, the clips that source has
 * sounded. Random draws are replayed from a fixed seed so that a test knows what the code will
 * draw.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class QuestTests
{
	/// <summary>The quest screen and the sound object, as the scenes hold them.</summary>
	private static pQuestReferences Scene()
	{
		TestGame.Reset(typeof(cAudio), typeof(cMasterPrefs), typeof(cQuestCard));
		cAnalytics.events.Clear();
		SceneKit.Build<pAudioReferences>("AudioReferences").gameObject.AddComponent<AudioSource>();
		return SceneKit.Build<pQuestReferences>("QuestReferences");
	}

	private static AudioClip[] Played()
	{
		return GameObject.Find("AudioReferences").GetComponent<AudioSource>().playedShots.Select(s => s.Key).ToArray();
	}

	[Fact]
	public void TheFishFlipsThreeTimesInFourEveryFiveSecondsWhileItsAnimationIsIdle()
	{
		pQuestReferences quest = Scene();
		UISpriteAnimation anim = TestGame.Add<UISpriteAnimation>("FishAnim", quest.FishObject);
		// With loop off the sprite animation counts as idle, so each due flip goes ahead.
		anim.loop = false;
		Transform fish = quest.FishObject.transform;

		// The draws the runs will make: each scheduling takes one for its delay, each run one for the flip.
		Random.InitState(3);
		// A flip draw is in 1 to 4: above 1 flips the fish and 1 leaves it, so the first four
		// draws must hold both kinds. Seed 3 is then set again so the code draws the same numbers.
		Random.Range(5f, 5f);
		int[] draws = new int[5];
		for (int i = 0; i < 5; i++)
		{
			draws[i] = Random.Range(1, 5);
			Random.Range(5f, 5f);
		}
		Assert.Contains(1, draws.Take(4));
		Assert.Contains(draws.Take(4), d => d > 1);
		Random.InitState(3);

		quest.scheduleFishAnimation();
		// At 4.75 seconds the first run, 5 seconds after scheduling, has not yet come, so the
		// scale is unchanged.
		Engine.RunSeconds(4.75f, 0.25f);
		Assert.Equal(1f, fish.localScale.x);
		float x = 1f;
		for (int i = 0; i < 4; i++)
		{
			// The first run comes 0.25 seconds later, at 5, and each next one 5 seconds after
			// that; the expected scale sign flips for every draw above 1.
			Engine.RunSeconds(i == 0 ? 0.25f : 5f, 0.25f);
			x = draws[i] > 1 ? -x : x;
			Assert.Equal(x, fish.localScale.x);
		}

		// While the animation plays, the due check neither draws nor schedules the next one.
		anim.loop = true;
		Engine.RunSeconds(5f, 0.25f);
		anim.loop = false;
		// Once loop is off again the skipped run is not scheduled anew, so 10 more seconds bring
		// no flip, and the next value from the generator is still the fifth flip draw.
		Engine.RunSeconds(10f, 0.25f);
		Assert.Equal(x, fish.localScale.x);
		Assert.Equal(draws[4], Random.Range(1, 5));
	}

	[Fact]
	public void AFinishedEagleLegStartsTheNextOneTheOtherWayBetweenThePlacedBounds()
	{
		pQuestReferences quest = Scene();
		TweenPosition tween = quest.EagleObject.AddComponent<TweenPosition>();
		tween.from = new Vector3(-100f, -50f, 0f);
		tween.to = new Vector3(200f, 80f, 0f);
		tween.duration = 2f;

		// When the 2-second leg ends, the next leg swaps only the x ends, keeping y from -50 to
		// 80, and keeps the duration; the eagle turns with localScale.x at -90. The leg after that
		// returns to the starting ends and to 90.
		Engine.RunSeconds(2.5f);
		Assert.Equal(new Vector3(200f, -50f, 0f), tween.from);
		Assert.Equal(new Vector3(-100f, 80f, 0f), tween.to);
		Assert.Equal(2f, tween.duration);
		Assert.Equal(-90f, quest.EagleObject.transform.localScale.x);
		Assert.True(tween.enabled);

		Engine.RunSeconds(2f);
		Assert.Equal(new Vector3(-100f, -50f, 0f), tween.from);
		Assert.Equal(new Vector3(200f, 80f, 0f), tween.to);
		Assert.Equal(90f, quest.EagleObject.transform.localScale.x);
	}

	[Fact]
	public void AnimationEventsUnlockTheNextCardCompleteThePreviousAndBite()
	{
		pQuestReferences quest = Scene();
		// The cannon tick starts hidden so that its showing can be seen.
		quest.cannonTick.gameObject.SetActive(false);
		pAudioReferences audio = GameObject.Find("AudioReferences").GetComponent<pAudioReferences>();

		// With no card unlocked yet, completing the previous card logs nothing.
		quest.gameObject.SendMessage("CallCompletePrvsQuestCard");
		Assert.Empty(cAnalytics.events);

		// Unlocking moves the current card on to 1 and lifts only the shield's lock; the dozer's
		// stays.
		quest.gameObject.SendMessage("CallUnlockNewQuestCard");
		Assert.Equal(1, cMasterPrefs.Instance.CurrentQuestCard);
		Assert.False(quest.shieldLock.activeSelf);
		Assert.True(quest.dozerLock.activeSelf);

		quest.gameObject.SendMessage("CallCompletePrvsQuestCard");
		Assert.True(quest.cannonTick.gameObject.activeSelf);
		Assert.Equal("Quest:Card:Completed", cAnalytics.events[0].Key);

		// The unlock played questUnlock before the bite sound.
		quest.gameObject.SendMessage("CallPlayBiteSound");
		Assert.Equal(new[] { audio.questUnlock, audio.candyBiteSound }, Played());

		// At card 7 the unlock message leaves the card number as it is.
		cMasterPrefs.Instance.CurrentQuestCard = 7;
		quest.gameObject.SendMessage("CallUnlockNewQuestCard");
		Assert.Equal(7, cMasterPrefs.Instance.CurrentQuestCard);
	}

	[Fact]
	public void ABronzeKeyRevealsTheNextCellOfTheCardInPlay()
	{
		pQuestReferences quest = Scene();
		// A card with three cells is built under the quest card UI, which is then hidden so that
		// OpenCard showing it can be checked; card 2 is current and cell 0 is already revealed.
		pQuestCardReferences card = SceneKit.Build<pQuestCardReferences>("QuestCardReferences", quest.questCardUI);
		card.cellsList = new List<GameObject>();
		for (int i = 0; i < 3; i++)
			card.cellsList.Add(SceneKit.Build<pQuestCellReferences>("Cell" + i, card.gameObject).gameObject);
		quest.questCardUI.SetActive(false);
		cMasterPrefs.Instance.CurrentQuestCard = 2;
		cMasterPrefs.Instance.QuestCellsRevealed.Add(0);

		// For the card in play cardsTableId is the next unrevealed cell: 1 with cell 0 revealed, 2
		// after the reveal below. For an earlier card it is -1 and every cell shows its tick.
		cQuest.OpenCard(2);
		Assert.True(quest.questCardUI.activeSelf);
		Assert.Equal(1, cQuestCard.cardsTableId);

		// As cShop does after a paid bronze key.
		cQuestCard.isCellPurchased = true;
		// The reveal plays cellReveal and logs Quest:Cell:unlocked, then an event whose detail is
		// the cell number as text.
		cQuestCard.RevealCell(cQuestCard.cardsTableId);
		cQuest.OpenCard(cMasterPrefs.Instance.CurrentQuestCard);
		Assert.Equal(new[] { true, true, false }, card.cellsList.Select(c => c.GetComponent<pQuestCellReferences>().greenTick.gameObject.activeSelf));
		Assert.Equal(2, cQuestCard.cardsTableId);
		Assert.Equal(new[] { GameObject.Find("AudioReferences").GetComponent<pAudioReferences>().cellReveal }, Played());
		Assert.Equal("Quest:Cell:unlocked", cAnalytics.events[0].Key);
		Assert.Equal("1", cAnalytics.events[1].Value["detail"]);

		cQuest.OpenCard(1);
		Assert.All(card.cellsList, c => Assert.True(c.GetComponent<pQuestCellReferences>().greenTick.gameObject.activeSelf));
		Assert.Equal(-1, cQuestCard.cardsTableId);
	}
}
