using UnityEngine;


/// <summary>
/// Holds state information about a coin on the level,
/// particularly what state the magnet is in for it
/// </summary>
public class pCoinState : MonoBehaviour {
    /// Value to determine whether or not 
    /// coin is attracted by magnet
    public bool touchingMagnet;

    /// Value for whether or not we've played our
    /// downward movement sfx sound for this coin
    public bool playLongDropSound;

    /// Value for if we've played the fixed clip of karma up
    public bool canPlaySound;

    /// <summary>
    /// Renderer whose material gets swapped between redMaterial and regularMaterial, so no new
    /// material is instantiated.
    /// </summary>
    public Renderer rendererRef;
    public Material redMaterial;
    public Material regularMaterial;
}
