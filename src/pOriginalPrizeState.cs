using UnityEngine;


/// <summary>
/// Holds state information when we recycle prizes for particles
/// </summary>
public class pOriginalPrizeState : MonoBehaviour {
    /// <summary>
    /// Rotation captured at Start so a recycled prize can be put back the way it was placed.
    /// </summary>
    public Quaternion originalRotation;
    public int id;
    public int color;
    public bool ignoreTrigger;

    // Init
    void Start() {
        // Runs once, before the first frame, so later rotations do not change the saved value.
        originalRotation = transform.rotation;
    }
}
