using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
	[Fact]
	public void FinishingLevel1SavesItAndOpensDoor2()
	{
		Engine.levelBuilder = level => Scenes.LevelMenu1();
		GameObject goal = Thing("Goal"), car = Thing("Car");
		goal.AddComponent<Level1_Unlocker>();
		Engine.Frame();
		Engine.Touch(car, goal, Vector3.zero);
		Engine.Frames(2);
		Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.Equal("LevelMenu1", Application.loadedLevelName);
		Assert.True(Scenes.Find("Level2Collider").active);
		Assert.False(Scenes.Find("Level2Lock").active);
	}

	[Fact]
	public void AnotherObjectAtTheGoalSavesNothing()
	{
		GameObject goal = Thing("Goal");
		goal.AddComponent<Level1_Unlocker>();
		Engine.Frame();
		Engine.Touch(Thing("Fiat"), goal, Vector3.zero);
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.Null(Application.loadedLevelName);
	}
}
