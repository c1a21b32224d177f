using UnityEngine;

/// <summary>
/// The slot machine screen's widgets that cSlot sets, found under the object "SlotReferences".
/// </summary>
public class pSlotReferences : MonoBehaviour
{
    public UILabel lblGoldBars;
}
