/*
 * Holds references to menu widgets that other scripts update at runtime, such as currency and
 * level labels, progress bars, notification objects and banners. There is no logic; each field is
 * assigned in the Inspector.
 */
using Prime31;
using UnityEngine;


/// <summary>
/// Stores references to different initialized items
/// in the scene at runtime
/// </summary>
public class pMenuRefs : MonoBehaviour {
    /// Status references

    public UILabel level;
    /// <summary>
    /// Level progress is a UISprite beside the numeric level label.
    /// </summary>
    public UISprite levelFill;
    public UILabel coins;
    public UILabel bucks;
    public UILabel spinTokens;
    public UILabel diamonds;
    public UILabel goldbars;
    public UILabel potions;
    public UILabel maxRegen;
    public UILabel offlineRegen;
    public UILabel xpToNextLevel;
    public UILabel currentQuestName;
    public UILabel currentQuestprogress;
    public UILabel upgradeProgress;
    /// <summary>
    /// Upgrade progress appears twice, as the label above and as this UISlider bar.
    /// </summary>
    public UISlider upgradeProgressBar;
    public GameObject userProfile;
    public GameObject shopBigSaleStrip;
    public GameObject shopSaleStrip;


    public GameObject spinStrip;
    public GameObject megaSpinStrip;
    public UILabel prizesCountLabel;
    /// <summary>
    /// Each notification is a GameObject with its own UILabel beside it: spin tokens, quest cells
    /// and upgrades ready.
    /// </summary>
    public GameObject spinTokenNotification;
    public UILabel spinTokenLabel;
    public GameObject questCellsNotification;
    public UILabel questCellsLabel;
    public GameObject upgradeReadyNotification;
    public UILabel upgradeReadyLabel;


    /// <summary>
    /// The fb-prefixed fields group two image objects, a name label and a connect button.
    /// </summary>
    public GameObject fbTexture; 
    public GameObject fbImg;
    public UILabel fbName;
    public GameObject fbConnectbtn;

    public GameObject bannersBgStrips;


	/// <summary>
	/// Some banners have their own labels or sprite beside them, such as saveGameLevelLbl and the
	/// upgrades-ready image and name.
	/// </summary>
	public GameObject saveGameFoundBanner;
    public UILabel saveGameLevelLbl;

    public GameObject videoTutorialBanner;

	public GameObject saleBanner;
	public GameObject bigSaleBanner;


    public GameObject unlockCellsReadyBanner;

    public UILabel cardNameLbl;
    public UILabel cellsDescLbl;



    public GameObject upgradesReadyBanner;
    public UISprite upgradesReadyImg;
    public UILabel upgradesReadyName;

    public GameObject rateUsBanner;
	public GameObject likeOnFbBanner;

	public GameObject linkWithFbBanner;	

	public GameObject defaultBannerBucks;

	public GameObject defaultBannerDiamonds;

	public GameObject defaultBannerCoins;

}
