using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void ReleaseBuildGoesStraightToLoading()
	{
		TestGame.Reset();
		GameScenes.Register();
		Engine.Scenes["SceneLoading"] = () => { };
		Engine.LoadScene(Program.FirstScene);
		Engine.Frame();
		Assert.Equal("SceneLoading", Engine.LoadedLevel);
	}
}
