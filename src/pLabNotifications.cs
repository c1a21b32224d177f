/*
 * Holds the lab pop-up UI: one tween for the main pop-up and one for offer notifications, level
 * and title labels, offer count labels, offer objects and bonus dialogue objects.
 */
using UnityEngine;

public class pLabNotifications : MonoBehaviour {
	//tween for the pop up
	public TweenPosition tween;

	/// <summary>
	/// The initializers give these arrays lengths of 10, 10 and 4, but serialized Inspector data
	/// can resize them.
	/// </summary>
	public GameObject[] iconCoins = new GameObject[10];
	public GameObject[] iconKarma = new GameObject[10];
	public GameObject[] iconSpeical = new GameObject[4];


	//level number
	public UILabel level;
	public UILabel title;
	public GameObject bgStarted;
	public GameObject bgCompleted;

	//Offers pop
	public TweenPosition tweenOfferNotification;

	//Offers count
	public UILabel bucksCount;
	public UILabel coinsCount;
	public UILabel tokenCount;
	public UILabel goldBarCount;
	public UILabel potionCount;

	//Offers POps 
	public GameObject offer_slide;

	//offer Items
	public GameObject bucksOffer;
	public GameObject coinsOffer;
	public GameObject tokensOffer;
	public GameObject goldbarsOffer;
	public GameObject potionsOffer;


	//bonusTokenIcons
	public GameObject bonusSpinTokenDialogue;


	public GameObject bonusBucksDialogue;




}
