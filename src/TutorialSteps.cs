/// <summary>
/// Tutorial steps with explicit values 1 to 6 in order.
/// </summary>
public enum TutorialSteps
{
	tStepTapHere            = 1,
	tStepUpcomingPrizeChange= 2,
	tStepMainMenu           = 3,
	tStepKarmaPortion       = 4,
	tStepKarmaClicked       = 5,
	tStepQuest        		= 6

}
