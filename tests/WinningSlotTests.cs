/*
 * Checks that a 2D collision on a tagged winning slot records the other object in the matching
 * cSlot field (Slot_1 to prizeSlot1, and so on), and that the object named Panel is not recorded.
 */
using UnityEngine;
using Xunit;

public class WinningSlotTests
{
	[Fact]
	public void ACollisionOnAPrizeSlotRecordsTheObjectButNotThePanel()
	{
		TestGame.Reset(typeof(cSlot));
		eWinningSlot[] slots = new eWinningSlot[3];
		for (int i = 0; i < 3; i++)
		{
			slots[i] = TestGame.Add<eWinningSlot>("Slot" + (i + 1));
			slots[i].gameObject.tag = "Slot_" + (i + 1);
		}
		GameObject prize = new GameObject("Prize");
		GameObject coin = new GameObject("Coin");
		GameObject panel = new GameObject("Panel");

		Engine.Collide2D(slots[1].gameObject, prize);
		Engine.Collide2D(slots[2].gameObject, coin);
		Engine.Collide2D(slots[0].gameObject, panel);
		Assert.Null(cSlot.prizeSlot1);
		Assert.Same(prize, cSlot.prizeSlot2);
		Assert.Same(coin, cSlot.prizeSlot3);

		Engine.Collide2D(slots[0].gameObject, coin);
		Assert.Same(coin, cSlot.prizeSlot1);
	}
}
