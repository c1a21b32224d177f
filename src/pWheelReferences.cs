using UnityEngine;

/// <summary>
/// The grand wheel screen's widgets that cWheel sets, found under the object "WheelReferences".
/// </summary>
public class pWheelReferences : MonoBehaviour
{
    public UILabel lblTokens;
}
