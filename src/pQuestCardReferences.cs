/*
 * Groups a quest card's cell list, painting fader, congratulation and hint objects and labels, and
 * two tutorial arrow objects.
 */
using System.Collections.Generic;
using UnityEngine;

public class pQuestCardReferences : MonoBehaviour 
{
	public List<GameObject> cellsList;
	public GameObject paintingFader;

	public GameObject congratsDescription;
	
	public UILabel congratsTitle;
	public UILabel congratsText;

	public GameObject hintDescription;
	public UILabel hintText;

	public GameObject TutorialArrowQuestStep1;
	public GameObject TutorialArrowQuestStep2;
}
