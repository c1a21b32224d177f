/// <summary>
/// Scene identifiers, valued 0 to 11 in declaration order.
/// </summary>
public enum Scenes
{
	SceneLoading,
	SceneMain,
	SceneJungle,
	SceneCoinLab,
	ScenePrizes,
	SceneQuest,
	SceneShop,
	SceneWheel,
	SceneOptions,
	ScenePlayerEditor,
	SceneSpawner,
	SceneSlot
}
