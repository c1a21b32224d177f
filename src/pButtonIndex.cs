using UnityEngine;


/// <summary>
/// Quick and dirty way to reference indices from buttons
/// for things like storing references in dictionaries
/// </summary>
public class pButtonIndex : MonoBehaviour {
    /// <summary>
    /// Set per button in the inspector; keys are only unique if every button in a group gets its
    /// own value.
    /// </summary>
    public int index;
}
