using UnityEngine;

/// <summary>
/// Click handler of a quest reward dialog's button.
/// </summary>
public class eDialogPrizeClick : MonoBehaviour
{
}
