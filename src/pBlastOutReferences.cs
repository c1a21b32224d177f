/*
 * Groups blast-out scene objects, assigned in the Inspector, mostly as pairs of a container object
 * and a counter object for each coin or reward kind; there is no logic here. Readers rely on each
 * pair being set, since an unset field is null.
 */
using UnityEngine;


/// <summary>
/// References to parent blast out game objects
/// </summary>
public class pBlastOutReferences : MonoBehaviour {
    /// <summary>
    /// The coin-up group has one container and three coin objects but no counter, unlike the pairs
    /// that follow.
    /// </summary>
    public GameObject boCoinUpContainer;
    public GameObject boCoin;
    public GameObject boDoubleCoin;
    public GameObject boTripeCoin;

    public GameObject boBonusCoinContainer;
    public GameObject boBonusCoinCounter;

    public GameObject boXPCoinContainer;
    public GameObject boXPCoinCounter;

    public GameObject boKarmaCoinContainer;
    public GameObject boKarmaCoinCounter;

    public GameObject boPrizeCoinContainer;
    public GameObject boPrizeCoinCounter;

    public GameObject boPremiumCoinContainer;
    public GameObject boPremiumCoinCounter;

    public GameObject boBlitzCoinContainer;
    public GameObject boBlitzCoinCounter;

    public GameObject boJokerCoinContainer;
    public GameObject boJokerCoinCounter;

    public GameObject boPortalCoinContainer;
    public GameObject boPortalCoinCounter;

    public GameObject boCometCoinContainer;
    public GameObject boCometCoinCounter;

    public GameObject boSpinTokenContainer;
    public GameObject boSpinTokenCounter;

    public GameObject boPrizeWonContainer;
    public GameObject boPrizeWonCounter;

    /// <summary>
    /// The potion group lists the object first, then its counter and container. Coins25 at the end
    /// has a container but no counter.
    /// </summary>
    public GameObject Potion;
    public GameObject potionCounter;
    public GameObject potionContainer;


    public GameObject boCoins25;
    public GameObject Coins25Container;
}
