/*
 * Tests build level menus, goals, cones and triggers, then click, touch or run frames. They check
 * which level Application reports as loaded, which objects are active and what PlayerPrefs hold.
 * ClickDoor projects a door's world position to the screen, clicks there and runs one frame. Where
 * a check follows a load, either NoDestroy keeps the objects across it or Engine.levelBuilder
 * builds the loaded level's content, so the checks after the load find what they look for.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 3, 4, 7 and 13: level select, finishing levels, the cone track, level triggers and timers.
/// </summary>
public class LevelTests : SceneTest
{
	static void ClickDoor(int door)
	{
		Vector2 point = Scenes.ScreenPoint(Scenes.DoorPosition(door));
		Input.Click(point.x, point.y);
		Engine.Frame();
	}

	[Fact]
	public void LevelSelectOpensTheDoorsOfTheSavesAndLoadsTheClickedLevel()
	{
		// SavedLevel1 and SavedLevel2 open the doors up to 3: door 3 is unlocked, while door 4
		// still shows its lock.
		PlayerPrefs.SetInt("SavedLevel1", 1);
		PlayerPrefs.SetInt("SavedLevel2", 2);
		Scenes.LevelMenu1();
		Engine.Frame();
		Assert.True(Scenes.Find("Level3Collider").active);
		Assert.False(Scenes.Find("Level3Lock").active);
		Assert.False(Scenes.Find("Level4Collider").active);
		Assert.True(Scenes.Find("Level4Lock").active);
		ClickDoor(3);
		Assert.Equal("Level3", Application.loadedLevelName);
		Assert.Contains("loading", Texts());
	}

	[Fact]
	public void LockedDoorsAndFarDoorsLoadNothingAndMainMenuLoadsGraphics()
	{
		MenuLevelLock menu = Scenes.LevelMenu1();
		// An empty LevelLoad1 makes the open door 1 load nothing, and the locked door 2 loads
		// nothing either.
		menu.LevelLoad1 = "";
		Engine.Frame();
		Assert.True(Scenes.Find("Level1Collider").active);
		Assert.False(Scenes.Find("Level2Collider").active);
		ClickDoor(2);
		Assert.Null(Application.loadedLevelName);
		ClickDoor(1);
		Assert.Null(Application.loadedLevelName);
		Assert.NotNull(Scenes.Find("Level1Collider"));
		menu.LevelLoad1 = "Level1";

		// From z -25 the camera is too far for the door click to load anything. The MainMenu
		// object at z -10 is 15 units away, and clicking it loads Graphics.
		Camera.main.transform.position = new Vector3(0, 0, -25);
		ClickDoor(1);
		Assert.Null(Application.loadedLevelName);

		Thing("MainMenu").transform.position = new Vector3(0, 0, -10);
		Input.Click(Screen.width / 2, Screen.height / 2);
		Engine.Frame();
		Assert.Equal("Graphics", Application.loadedLevelName);
		Assert.DoesNotContain("loading", Texts());
	}

	[Fact]
	public void LoadingPictureStaysUntilClicked()
	{
		PlayerPrefs.SetInt("SavedLevel6", 6);
		MenuLevelLock menu = Scenes.LevelMenu1();
		// NoDestroy keeps the menu and the camera through the load. The loading picture is
		// therefore still drawn three frames later, until a click at GUI point (400, 200).
		menu.gameObject.AddComponent<NoDestroy>();
		Camera.main.gameObject.AddComponent<NoDestroy>();
		Engine.Frame();
		ClickDoor(7);
		Engine.Frames(3);
		Assert.Equal("Level7", Application.loadedLevelName);
		Assert.Contains("loading", Texts());
		Input.Click(400, Screen.height - 200);
		Engine.Frames(2);
		Assert.DoesNotContain("loading", Texts());
	}

	[Fact]
	public void DeleteAllPrefsWipesEverySaveWhenItStarts()
	{
		PlayerPrefs.SetInt("SavedLevel1", 1);
		PlayerPrefs.SetInt("Credit", 500);
		new GameObject("Reset").AddComponent<DeleteAllPrefs>();
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.Equal(0, PlayerPrefs.GetInt("Credit"));
	}

	[Fact]
	public void FinishingLevel1SavesItAndOpensDoor2()
	{
		// Each load builds a fresh LevelMenu1, so door 2 is checked in the menu that the goal sent
		// the car to.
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
		goal.AddComponent<Cone15>();
		Engine.Frame();
		// A Fiat is not the car, so neither the goal nor Cone15 saves or loads anything.
		Engine.Touch(Thing("Fiat"), goal, Vector3.zero);
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel7"));
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void TheLastConeSavesLevel7AndGoesToTheMainMenu()
	{
		GameObject cone = Thing("Cone15");
		cone.AddComponent<Cone15>();
		Engine.Frame();
		Engine.Touch(Thing("Car"), cone, Vector3.zero);
		Engine.Frame();
		Assert.Equal(7, PlayerPrefs.GetInt("SavedLevel7"));
		Assert.Equal("MainMenu1", Application.loadedLevelName);
	}

	static Cone1 Cone()
	{
		Cone1 cone = Thing("Cone1").AddComponent<Cone1>();
		cone.Loop1 = new GameObject("Loop1");
		cone.Loop2 = new GameObject("Loop2");
		cone.Collider2 = Thing("Collider2");
		Engine.Frame();
		return cone;
	}

	[Fact]
	public void OnlyTheCarAtAConeSwitchesToTheNextLoop()
	{
		// New objects start active, so the inactive Loop2 and Collider2 come from the cone's
		// start. A Fiat leaves all three unchanged.
		Cone1 cone = Cone();
		Assert.False(cone.Loop2.active);
		Assert.False(cone.Collider2.active);
		Engine.Touch(Thing("Fiat"), cone.gameObject, Vector3.zero);
		Assert.True(cone.Loop1.active);
		Assert.False(cone.Loop2.active);
		Assert.False(cone.Collider2.active);
		Engine.Touch(Thing("Car"), cone.gameObject, Vector3.zero);
		Assert.False(cone.Loop1.active);
		Assert.True(cone.Loop2.active);
		Assert.True(cone.Collider2.active);
	}

	[Fact]
	public void ATriggerLoadsItsLevelForTheRightObjectOnly()
	{
		GameObject trigger = Thing("Finish");
		trigger.AddComponent<LoadLevel>().LevelName = "Level2";
		Engine.Frame();
		Engine.Touch(Thing("Fiat"), trigger, Vector3.zero);
		Engine.Frame();
		Assert.Null(Application.loadedLevelName);
		Engine.Touch(Thing("Car"), trigger, Vector3.zero);
		Engine.Frame();
		Assert.Equal("Level2", Application.loadedLevelName);
	}

	[Fact]
	public void TriggersMoveShowAndHideObjects()
	{
		GameObject car = Thing("Car"), sphereVis = Thing("SphereVis");
		// Shower and Exit are triggers. Canvas2 is made inactive here, and the check after the
		// first frame shows that Exit's start turns it on.
		GameObject mover = Thing("Mover"), shower = Thing("Shower", true), hider = Thing("Hider"), exit = Thing("Exit", true);
		mover.AddComponent<Positionchange>();
		MakeActive show = shower.AddComponent<MakeActive>();
		show.Sphere1 = new GameObject("Sphere1") { active = false };
		hider.AddComponent<HideSpheres>().SphereVis = sphereVis;
		HideObject hide = exit.AddComponent<HideObject>();
		hide.LoadLevel3 = "Level3";
		hide.Trigger1 = new GameObject("Trigger1") { active = false };
		hide.Canvas2 = new GameObject("Canvas2") { active = false };
		Engine.Frame();
		Assert.True(hide.Canvas2.active);

		Engine.Touch(car, mover, Vector3.zero);
		Assert.Equal(5, car.transform.position.z);
		Assert.Equal(2, car.transform.position.y);
		Engine.Touch(car, shower, Vector3.zero);
		Assert.True(show.Sphere1.active);
		// The hider ignores the car and hides SphereVis only when SphereVis itself enters.
		Engine.Touch(car, hider, Vector3.zero);
		Assert.True(sphereVis.active);
		Engine.Touch(sphereVis, hider, Vector3.zero);
		Assert.False(sphereVis.active);
		// The exit turns Trigger1 on and Canvas2 off at once, but it loads Level3 only on the next
		// frame.
		Engine.Touch(car, exit, Vector3.zero);
		Assert.True(hide.Trigger1.active);
		Assert.False(hide.Canvas2.active);
		Engine.Frame();
		Assert.Equal("Level3", Application.loadedLevelName);
	}

	[Fact]
	public void DelayScriptLoadsOnlyAfterItsDelay()
	{
		Time.deltaTime = 1;
		new GameObject("Delay").AddComponent<DelayScript>();
		// At 1 s a frame, 30 frames load nothing and the 31st does, so the delay is past 30 s and
		// at most 31 s.
		Engine.Frames(30);
		Assert.Null(Application.loadedLevelName);
		Engine.Frame();
		Assert.Equal("CompleteLevel1", Application.loadedLevelName);
	}

	[Fact]
	public void TimerCountsDownInWholeSecondsThenLosesAndShowsItsPictureUntilClicked()
	{
		Time.deltaTime = 0.25f;
		Timer timer = new GameObject("Timer").AddComponent<Timer>();
		timer.gameObject.AddComponent<NoDestroy>();
		timer.timer = 3;
		timer.image = new Texture2D { name = "lost" };
		// At 0.25 s a frame, 3 frames leave 2.25 s, which is shown as 2. Twelve frames use up the
		// full 3 s, and the timer loses.
		Engine.Frames(3);
		Assert.Equal("2", Texts()[0]);
		Assert.Null(Application.loadedLevelName);
		Engine.Frames(9);
		Assert.Equal("LoseLevel", Application.loadedLevelName);
		Assert.Equal(new[] { "0", "lost" }, Texts());
		Engine.Frames(2);
		Assert.Contains("lost", Texts());
		// The picture's rect (700, 500, 450, 175) is scaled by the screen against 1700 x 800.
		Input.Click(900 * Screen.width / 1700f, Screen.height - 550 * Screen.height / 800f);
		Engine.Frame();
		Assert.False(timer.text1);
	}
}
