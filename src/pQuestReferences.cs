using DG.Tweening;
using P31RestKit;
using Prime31;
using SmartLocalization;
using System;
using UnityEngine;

/// <summary>
/// This is class is used to quest reference for the quest panels
/// </summary>
public class pQuestReferences : MonoBehaviour {
    /// <summary>
    /// Root objects of the quest screen and quest card screen.
    /// </summary>
    public GameObject questUI;

	public GameObject questPanel;
	public GameObject questCardUI;

    public GameObject questCardCarnivalHF;
    public GameObject questCardVodoHF;
    public GameObject questCardPanel;
    
    /// <summary>
    /// UI camera for the jigsaw and a separate camera for quest effects.
    /// </summary>
    public UICamera jigsawCam;
	public Camera questPfxCam;
    public GameObject clouds;
    public GameObject miniFireWorks;

	//Island components

    // Castle
    public GameObject castleJungle;
    public GameObject castleJungleUnlockPFX;


	/// <summary>
	/// Each island has an island object, a lock object and a tick sprite.
	/// </summary>
	public GameObject cannonIsland;
	public GameObject cannonLock;
	public UISprite cannonTick;

	public GameObject shieldIsland;
	public GameObject shieldLock;
	public UISprite shieldTick;

	public GameObject megaDozerIsland;
	public GameObject dozerLock;
	public UISprite dozerTick;

	public GameObject TornadoIsland;
	public GameObject tornadoLock;
	public UISprite tornadoTick;



	public GameObject pigmeIsland;
	public GameObject pigmeLock;
	public UISprite pigmeTick;

	public GameObject angryMonkeyIsland;
	public GameObject angryMonkeyLock;
	public UISprite angryMonkeyTick;

	public GameObject fenceIsland;
	public GameObject fenceLock;
	public UISprite fenceTick;

	public GameObject spirtIsland;
	public GameObject spirtLock;
	public UISprite spirtTick;

	// Quest UI Buttons
	public GameObject backBtnQuest;
	public GameObject backBtnCard;

	// Islands
	public UIPanel subPanel;

	// Ocean arrow
	public GameObject arrowOcean;

	// Jungle arrow
	public GameObject arrowJungle;

    // Ocean FTUE Arrow
    public GameObject arrowOcean_Cannon;
    public GameObject arrowOcean_Shield;
    public GameObject arrowOcean_MegaDozer;
    public GameObject arrowOcean_Tornado;

    // Jungle FTUE Arrow
    public GameObject arrowJungle_Pigmy;
    public GameObject arrowJungle_JungleDozer;
    public GameObject arrowJungle_Fence;
    public GameObject arrowJungle_Spirit;

    /// <summary>
    /// Click scripts for the quest islands.
    /// </summary>
    public eQuestIslandClick[] questIslands;

	// Animation object
	public GameObject CrownObject;
	/// <summary>
	/// Parent to put the crown back under after it is moved for an animation.
	/// </summary>
	public GameObject CrownOriginalParent;

	public GameObject EagleObject;
	/// <summary>
	/// Time and screen bounds for the eagle's flight; they are private, so they are not set in the
	/// inspector.
	/// </summary>
	private float duration;
	private float leftX;
	private float rightX;
	private float topY;
	private float bottomY;

	public GameObject FishObject;
	public GameObject[] PagesParent;

    public GameObject questTutorialArrow;
    public GameObject questTutorialArrow2;
    public GameObject questCardTutorialArrow;
    public GameObject scrollerBlocker;

    //Quest Ready to complete count label
    public UILabel countQuestReadylbl;
    public GameObject CounterQuestReady;
    public GameObject jingerCurrentQuest;


    /// <summary>
    /// Takes the eagle's flight bounds and time from its tween as placed in the scene; when that
    /// first flight ends, the eagle flies back the other way.
    /// </summary>
    void Start() {
		TweenPosition lTween = EagleObject.GetComponent<TweenPosition>();

		if(lTween != null)
		{
			leftX = Mathf.Min(lTween.from.x, lTween.to.x);
			rightX = Mathf.Max(lTween.from.x, lTween.to.x);
			bottomY = Mathf.Min(lTween.from.y, lTween.to.y);
			topY = Mathf.Max(lTween.from.y, lTween.to.y);
			duration = lTween.duration;
			if(lTween.to.x > lTween.from.x)
				lTween.onFinished = SendEagleToTopLeft;
			else
				lTween.onFinished = SendEagleToTopRight;
		}
    }

	/// <summary>
	/// Signature matches a tweener finish callback. Flies the eagle from bottom-left to top-right.
	/// </summary>
	private void SendEagleToTopRight(UITweener pSender)
	{
		TweenPosition lTween = EagleObject.GetComponent<TweenPosition>();

		if(lTween != null)
		{
			// Positive x scale makes the eagle face right; SendEagleToTopLeft uses -90 to face
			// left.
			EagleObject.transform.localScale = new Vector3(90.0f,90.0f ,1.0f);
			lTween.from = new Vector3(leftX, bottomY, 0.0f);	
			lTween.to = new Vector3(rightX, topY, 0.0f);	
			lTween.duration =  duration;
			// Once plays a single pass, so each flight ends and the next leg must be started
			// again.
			lTween.style = UITweener.Style.Once;
			lTween.onFinished = SendEagleToTopLeft;
			lTween.Play(true);    // play in forward direction so the tweener animates from start to finish
		}
	}

	/// <summary>
	/// Mirror of SendEagleToTopRight: starts bottom-right, ends top-left.
	/// </summary>
	private void SendEagleToTopLeft(UITweener pSender)
	{
		TweenPosition lTween = EagleObject.GetComponent<TweenPosition>();

		if(lTween != null)
		{
			// Negative x mirrors the sprite so the eagle faces its direction of travel.
			EagleObject.transform.localScale = new Vector3(-90.0f,90.0f ,1.0f);
			lTween.from = new Vector3(rightX, bottomY, 0.0f);	
			lTween.to = new Vector3(leftX, topY, 0.0f);	
			lTween.duration =  duration;
			lTween.style = UITweener.Style.Once;
			lTween.onFinished = SendEagleToTopRight;
			lTween.Play(true);    // play in forward direction so the tweener animates from start to finish
		}
	}

	public void scheduleFishAnimation() 
	{
		// Min and max are equal, so the delay is always 5 seconds.
		float lRandom = UnityEngine.Random.Range(5.0f, 5.0f);
		// Clears any pending call first, so repeated scheduling leaves only one call queued.
		CancelInvoke("runFishAnimation");
		Invoke("runFishAnimation", lRandom);
	}
	
	//This is method is used to turn fish animation on and off
	
	private void runFishAnimation()
	{
		// Does nothing if the fish has no sprite animation in its children.
		UISpriteAnimation lAnimation = FishObject.GetComponentInChildren<UISpriteAnimation>();
		
		
		if(lAnimation != null)
		{
			// Only acts when the animation is idle; while it plays, nothing is rescheduled.
			if(lAnimation.isPlaying == false)
			{
				// The int overload excludes 5, so this yields 1 to 4 and the fish flips in 3 of 4
				// runs.
				int lRandom = UnityEngine.Random.Range(1,5);
				if(lRandom >1)
				{
					// Negating x mirrors the fish to face the other way and keeps y and z as they
					// are.
					FishObject.transform.localScale = new Vector3(FishObject.transform.localScale.x * -1, FishObject.transform.localScale.y,FishObject.transform.localScale.z);
				}
				// Schedules the next check, keeping a 5 second loop going while the animation
				// stays idle.
				scheduleFishAnimation();
			}
		}
	}

	//PLATFORM : Call this method to unlock new Quest Card
	private void CallUnlockNewQuestCard() {
		// Private and called by name, e.g. by an animation event, so renaming it breaks that link.
		cQuest.InvokedUnlockNewQuestCard();
	}

	//PLATFORM : Call this method to complete Quest Card
	private void CallCompletePrvsQuestCard() {
		// Private and called by name; keep the name the same.
		cQuest.InvokedCompletedPrvsQuestCard();
	}


	private void CallPlayBiteSound() {
	
		// Private and called by name to play the bite sound at a set point.
		cQuest.PlayBiteSound();
	}
}
