/// <summary>
/// Quest reward kinds with explicit values 1 to 10; no member is 0.
/// </summary>
public enum QuestRewardTypes
{
	Coins = 1,
	Token = 2,
	Potion = 3,
	PowerUpCannon = 4,
	PowerUpMegaDozer = 5,
	PowerUpFence = 6,
	SuperCannon = 7,
	SuperMegaDozer = 8,
	SuperFence = 9,
	Tornado = 10,
}
