using UnityEngine;

/// <summary>
/// Click handler of a quest island.
/// </summary>
public class eQuestIslandClick : MonoBehaviour
{
}
