/*
 * Keeps on one component references to prefabs, effect objects, materials and scene parts that a
 * level uses on demand. They are grouped by feature: coin types, ten prize sets, the prize box and
 * its zones, comet, potion, earthquake, spin token, and the cannon, shield, dozer, spirit,
 * umbrella, fence and pigmy pieces. There are no methods; every field is public and filled in the
 * Inspector, and other code reads what it needs from here. A GameObject or Material field left
 * unassigned reads as null.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// References to the inactive coins that we add to the levels on demand as opposed to always having them
/// in the level that makes things slower
/// </summary>
public class pInactiveReferences : MonoBehaviour {
    /// Zombie stuff
    public GameObject zombieHelper;

    /// Misc
    public GameObject pfx_special_spawn;

    /// Materials
    public GameObject pfx_karma_glow;
    /// <summary>
    /// The pfx_ fields are effect objects, one per effect kind, continuing from pfx_karma_glow.
    /// </summary>
    public GameObject pfx_karmaShine;
    public GameObject pfx_portal;
    public GameObject pfx_groundImpact;
    public GameObject pfx_prizeSpawn;
    public GameObject pfx_prizeCollect;

    /// Replace the renderer's materials with these on the fly,
    /// much faster than instantiating new ones
    public Material mat_red_coin;
    /// <summary>
    /// There are two regular-coin materials to pick between, one named for the jungle, next to the
    /// red one.
    /// </summary>
    public Material mat_regular_coin;
    public Material mat_jungle_regular_coin;

    /// Misc
    public GameObject coinSmall;
    /// <summary>
    /// Each coin kind has its own prefab field beside coinSmall, so a new coin kind needs a new
    /// field here and an Inspector assignment.
    /// </summary>
    public GameObject coinTypeBonus;
    public GameObject coinTypeXP;
    public GameObject coinTypeMagnet;
    public GameObject coinTypeKarma;
    public GameObject coinTypeBlitz;
    public GameObject coinTypeComet;
    public GameObject coinTypeSidePortal;
    public GameObject coinTypePrize;
    public GameObject coinTypePremium;
    public GameObject coinTypeJoker;    
    public GameObject coinTypeBurnt;

    /// Prize sets
    public List<GameObject> prizeOne;
    /// <summary>
    /// The ten prize sets are ten separate lists, not one array, so code that picks a set by number
    /// has to map that number onto the matching field itself.
    /// </summary>
    public List<GameObject> prizeTwo;
    public List<GameObject> prizeThree;
    public List<GameObject> prizeFour;
    public List<GameObject> prizeFive;
    public List<GameObject> prizeSix;
    public List<GameObject> prizeSeven;
    public List<GameObject> prizeEight;
    public List<GameObject> prizeNine;
    public List<GameObject> prizeTen;

    /// Prize box
    public GameObject PrizeBox;
    public GameObject collectZone;
    public GameObject deadZone;

    // Comet special
    public GameObject cometFall;

    /// Coin 25
    public GameObject coin25;

    /// Potion
    public GameObject potion;

    /// Earthquake
    public GameObject quakePlate;
    public GameObject cam;
    public GameObject quakePresence;


    /// spin token pefab
    public GameObject spinToken;

    //Cannon

    public GameObject cannonRightMesh;
    public GameObject cannonLeftMesh;

    /// <summary>
    /// The cannon has left-max, right-max and mid objects, and the umbrellas below repeat the same
    /// trio.
    /// </summary>
    public GameObject cannonLeftMax;
    public GameObject cannonRightMax;
    public GameObject cannonMid;

    public GameObject cannonLeftSource;
    public GameObject cannonRightSource;
    public GameObject cannonMissile;

    /// <summary>
    /// There are three flare objects per side, numbered 1 to 3, with the right side's set
    /// following.
    /// </summary>
    public GameObject cannonFlareL1;
    public GameObject cannonFlareL2;
    public GameObject cannonFlareL3;

    public GameObject cannonFlareR1;
    public GameObject cannonFlareR2;
    public GameObject cannonFlareR3;

    public GameObject cannonSmoke;
    public GameObject cannonCoinFireEffect;


    /// shield

    public GameObject shieldLeft1;
    /// <summary>
    /// Shields likewise come as three objects per side, plus one wall object for each side.
    /// </summary>
    public GameObject shieldLeft2;
    public GameObject shieldLeft3;
    public GameObject shieldRight1;
    public GameObject shieldRight2;
    public GameObject shieldRight3;
    public GameObject shieldLeftWall;
    public GameObject shieldRightWall;


    //Dozer

    public GameObject dozerGlow;
    /// <summary>
    /// With dozerGlow above there are three dozer glow objects in all.
    /// </summary>
    public GameObject dozerGlow1;
    public GameObject dozerGlow2;

    public GameObject tornado;


    //spirit

    public GameObject spirtLevel1;
    public GameObject spirtLevel2;
    public GameObject spirtLevel3;

    public GameObject portalCollectZone;

    public GameObject portalCoinFirWork;

    public GameObject dozer;

    /// <summary>
    /// Unlike most groups here, the umbrellas are held in an array, so the Inspector sets their
    /// count rather than a fixed number of fields.
    /// </summary>
    public GameObject[] umbrellas;
    public GameObject umbrellaLeftMax;
    public GameObject umbrellaRightMax;
    public GameObject umbrellaMid;
    public GameObject umbrellaLeftSource;
    public GameObject umbrellaRightSource;

    //MonkeyFence

    public GameObject fence;



    public GameObject jungleDoorFlare1;
    public GameObject jungleDoorFlare2;

    //Pigmy
    public GameObject pigmyMeshLeft;
    public GameObject pigmyMeshRight;
    /// <summary>
    /// Dummy balls are kept as one list per side, matching the left and right pigmy meshes above.
    /// </summary>
    public List<GameObject> leftDummyBalls;
    public List<GameObject> rightDummyBalls;

	/// <summary>
	/// eventPrize is an array sized in the Inspector, kept alongside the single eventParticles
	/// object.
	/// </summary>
	public GameObject[] eventPrize;
    /// Event Particle
	public GameObject eventParticles;
}
