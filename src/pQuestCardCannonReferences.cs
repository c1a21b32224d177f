/*
 * Holds a list of cell objects assigned in the Inspector.
 */
using System.Collections.Generic;
using UnityEngine;
using Prime31;

public class pQuestCardCannonReferences : MonoBehaviour 
{
	public List<GameObject> cellsList;

	void Start () {
	
	}
	
}
