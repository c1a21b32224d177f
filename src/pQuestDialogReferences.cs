/*
 * Holds the dialog objects for quest screens, several paired with a count label, plus a blocker
 * object and the upgrade dialog's name, stars, chip image and click script.
 */
using UnityEngine;


public class pQuestDialogReferences : MonoBehaviour {
    public GameObject blocker;
    public GameObject bucksDialog;
    public UILabel countBucks;
	public GameObject lockedIslandDialog;
	public GameObject jungleLockedDialog;
	public GameObject jungleUnlockedDialog;
	public GameObject goldBarsDialog;
	public UILabel countGoldBars;
	public GameObject diamondDialog;
	public GameObject slotDialog;
	public GameObject wheelDialog;
	public GameObject PotionDialog;

	public UILabel countDiamonds;
	public GameObject CoinDialog;
	public UILabel countCoins;

	public GameObject prizesDialog;
	public UILabel count;
	public UISprite prize_img;


	public GameObject upgradesDialog;
	public GameObject cellRevealEffect;
    public UILabel upgradeName;
	public GameObject[] stars;
	public UISprite chip_img;
	/// <summary>
	/// This typed eDialogPrizeClick reference points at the component rather than its GameObject,
	/// so its members are reachable without a lookup.
	/// </summary>
	public eDialogPrizeClick upgradeNowClickScript;

	public GameObject questTutorialDialog;
}
