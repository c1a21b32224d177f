/*
 * When something other than an object named "Panel" collides with it, stores that object in the
 * cSlot prize slot matching this object's tag, replacing the earlier value.
 */
using UnityEngine;

public class eWinningSlot : MonoBehaviour {

	 void OnCollisionEnter2D (Collision2D other) {
		if(other.gameObject.name != "Panel" )
		{
			if( gameObject.tag == "Slot_1" )
			{
				cSlot.prizeSlot1 = other.gameObject;
			}
			
			else if( gameObject.tag == "Slot_2" )
			{
				cSlot.prizeSlot2 = other.gameObject;
			}
			
			else if( gameObject.tag == "Slot_3" )
			{
				cSlot.prizeSlot3 = other.gameObject;
			}
		}
		
	}
}
