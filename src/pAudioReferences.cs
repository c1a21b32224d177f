/*
 * Serves as one place to look up sound assets. It has no methods, only public fields that Unity
 * serializes, so each clip, source or object is assigned in the Inspector and read by other
 * scripts that hold a reference to this component. A field left unassigned reads as null, so the
 * scene must set up any sound a reader plays.
 */
using UnityEngine;


/// <summary>
/// Store references to all audio clips and sources
/// </summary>
public class pAudioReferences : MonoBehaviour {

    public AudioClip coinCollect;
    public AudioClip coinDropLong;
    public AudioClip coinDropShort;
    public AudioClip coinRegen;
    public AudioClip limiterBuzz;
    public AudioClip prizeCollectCheer;
    public AudioClip bonusSpawn;


    public AudioClip preDrop;
    public AudioClip specialAppear;
    public AudioClip prizeDrop;
    public AudioClip karmaUp;

    public AudioClip bonusCoins;
    public AudioClip xpCoin;
    public AudioClip karmaCoin;
    public AudioClip dollarCoin;
    public AudioClip blitzCoin;
    public AudioClip jokerCoin;
    public AudioClip portalCoin;
    public AudioClip cometCoin;

    public AudioClip cometHorn;
    public AudioClip megaDozer;
    public AudioClip quakeStart;
    public AudioClip slotTing;

    public AudioClip cannonShot;
    public AudioClip coinShield;
    public AudioClip applause;
    public AudioClip aww;

    public AudioClip fireWork;
    public AudioClip rewardUp;
    public AudioClip levelUp;

    public AudioClip tip;
    public AudioClip coinBuyComplete;
    public AudioClip tutorialProgress;
    public AudioClip karmaCollect;
    public AudioClip magnetBuzz;
    public AudioClip spinTokenCollect;

    public AudioClip upgradeStarted;
    public AudioClip upgradeComplete;

    public AudioClip wheelMega;
    public AudioClip wheelGrand;

    public AudioClip needCoins;

    /// Special case for Zombies' clips as they have to be kept playing
    /// between scene transitions (for instance Quest Screen)
    /// Having some jiggle room with this
    public AudioClip zombies;
    /// <summary>
    /// From here the fields switch from clips to AudioSource components. These carry their own
    /// clip, volume and loop settings and can be started or stopped directly, while the AudioClip
    /// fields must be handed to some AudioSource to be heard.
    /// </summary>
    public AudioSource BGMusicOcean;
    public AudioSource BGMusicJungle;
    public AudioSource BGMusicQuest;
    public AudioSource BGMusicQuest_2;
    public AudioSource PigmySpinningSound;
    /// <summary>
    /// Plain AudioClip fields resume after the five AudioSource fields above.
    /// </summary>
    public AudioClip cellReveal;
    public AudioClip islandOpen;
    public AudioClip questUnlock;
    public AudioClip tornado;
    public AudioClip InstantKarmaOpen;
    public AudioClip InstantKarmaClose;
    public AudioClip CannonCoinShoot;
    public AudioClip portalSpark;
    public AudioClip hyperDozer;
    public AudioClip prizeBarFull;
    public AudioClip boxDrop;
    public AudioClip pigmyShot;
    public AudioClip monkeyDrum;
    public AudioClip jungleDoorOpen;
    public AudioClip jungleDoorClose;
    public AudioClip jungleFence;

    public AudioClip slotWinHigh;
    public AudioClip slotWinLow;
    public AudioClip pullLever;

    public AudioClip stopSpinSlot;

    /// <summary>
    /// These two, and HammerBounche below, are GameObject references, not clips. This component
    /// holds no sound data for them itself.
    /// </summary>
    public GameObject cupidSound;
    public GameObject ReelRolling;

    public AudioClip changerSingleTickStart;
    public AudioClip changerSingleTickEnd;

    public AudioClip candyBiteSound;
    public AudioClip candyWrapperSound;

    public GameObject HammerBounche;
}
