/*
 * Holds three colours of fireworks objects in three sets, plain, Quest-suffixed and Slot-suffixed,
 * all assigned in the Inspector.
 */
using UnityEngine;


/// <summary>
/// Store references to multiple different fireworks
/// </summary>
public class pFireworksReferences : MonoBehaviour {
	public GameObject purpleFireworks;
	public GameObject redFireworks;
	public GameObject yellowFireworks;
	public GameObject purpleFireworksQuest;
	public GameObject redFireworksQuest;
	public GameObject yellowFireworksQuest;
	public GameObject purpleFireworksSlot;
	public GameObject redFireworksSlot;
	public GameObject yellowFireworksSlot;
}
