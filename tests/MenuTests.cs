/*
 * Tests drive the menu, options, score and end-of-level scripts through GUI clicks and holds. They
 * then read the drawn texts and picture names in draw order, along with AudioListener.volume,
 * PlayerPrefs and the static score fields. X and Y are the screen centre, and the points given to
 * Press and Hold are GUI coordinates measured from the top. MainMenu and EndMenu wire a menu with
 * named pictures and keep it across loads with NoDestroy, so the loading picture can be checked
 * after a level loads.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 1, 2, 9, 10 and 14: menus, score displays, score reset and end-of-level menus.
/// </summary>
public class MenuTests : SceneTest
{
	static readonly float X = Screen.width / 2, Y = Screen.height / 2;

	static Settings MainMenu()
	{
		Settings menu = new GameObject("Menu").AddComponent<Settings>();
		menu.gameObject.AddComponent<NoDestroy>();
		menu.gStyle = new GUIStyle();
		menu.blueTex = Picture("blue");
		menu.image = Picture("Play");
		menu.image1 = Picture("Options");
		menu.image2 = Picture("Quit");
		menu.loadpic = Picture("loading");
		menu.Audioimg = Picture("Audio");
		menu.Videoimg = Picture("Video");
		menu.Audiounmute = Picture("Mute");
		menu.Audiomute = Picture("Unmute");
		Engine.Frame();
		return menu;
	}

	[Fact]
	public void MainMenuOptionsSoundFovQuitAndPlay()
	{
		Settings menu = MainMenu();
		// At start the blue texture becomes the style's normal background. The menu first shows
		// three buttons and the FOV slider at 80.
		Assert.Same(menu.blueTex, menu.gStyle.normal.background);
		Assert.Equal(new[] { "Play", "Options", "Quit", "80", "FOV: 80" }, Texts());
		Press(X, Y + 105);
		Assert.DoesNotContain("Audio", Texts());
		// Holding the slider's GUI point for one frame moves it from 80 to 75.
		Hold(X, Y - 140);
		Assert.Contains("FOV: 75", Texts());
		Press(100, 300);
		Assert.True(Engine.quit);

		// Opening the options sets the volume to 0 and shows Audio, Video and Back. The Audio page
		// then adds the mute button.
		Press(100, 200);
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(new[] { "Audio", "Video", "Back" }, Texts()[..3]);
		Press(370, 125);
		Assert.Contains("Mute", Texts());
		Press(X, Y + 55);
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal("Audio", Texts()[0]);
		Press(370, 245);
		Assert.Equal("Play", Texts()[0]);

		// Play loads MainMenu1 and shows the loading picture above the slider, which keeps its 75.
		// A click at (400, 250) removes the picture, and the Play button is gone as well.
		Press(100, 60);
		Assert.Equal("MainMenu1", Application.loadedLevelName);
		Assert.Equal(new[] { "loading", "75", "FOV: 75" }, Texts());
		Press(400, 250);
		Assert.DoesNotContain("loading", Texts());
		Assert.DoesNotContain("Play", Texts());
	}

	[Fact]
	public void TheSoundToggleFlipsBetweenMuteAtZeroAndFullVolume()
	{
		MainMenu();
		Press(100, 200);
		Press(370, 125);
		// The picture named Unmute is the one set as Audiomute, so at volume 0 the toggle shows
		// Unmute. A second press returns to full volume and shows Mute.
		Press(460, 155);
		Assert.Equal(0, AudioListener.volume);
		Assert.Contains("Unmute", Texts());
		Assert.DoesNotContain("Mute", Texts());
		Press(460, 155);
		Assert.Equal(1, AudioListener.volume);
		Assert.Contains("Mute", Texts());
		Press(X, Y + 105);
		Assert.Equal("Audio", Texts()[0]);
	}

	[Fact]
	public void SettingsMenuSetsSoundQualityAndFieldOfView()
	{
		var camera = new GameObject("Camera") { tag = "MainCamera" };
		GameObject options = new GameObject("Options"), music = new GameObject("Music");
		Settings1 settings = options.AddComponent<Settings1>();
		settings.mainCam = camera.AddComponent<Camera>();
		options.AddComponent<AudioSource>();
		music.AddComponent<AudioSource>();
		music.AddComponent<audiosource>().optionsObj = options;
		Engine.Frame();
		Assert.Equal(new[] { "Start Game", "Options", "Quit" }, Texts());

		Press(X, Y + 35);
		Press(X, Y + 15);
		Assert.Contains("SFX: 6", Texts());
		// The SFX label shows ten times the volume, so 0.75 is shown as 7.5. One frame later the
		// music source copies that volume through optionsObj.
		Hold(X + 25, Y + 15);
		Assert.Equal(0.75f, options.GetComponent<AudioSource>().volume);
		Assert.Contains("SFX: 7.5", Texts());
		Engine.Frame();
		Assert.Equal(0.75f, music.GetComponent<AudioSource>().volume);
		Hold(X, Y + 45);
		Assert.Contains("Music: 5", Texts());
		Press(X, Y + 105);
		Press(X, Y + 35);
		Assert.Equal(QualitySettings.names, Texts()[..6]);
		// Quality rows are 30 apart, starting from Y - 120. This press hits the middle of row 3
		// and sets quality level 3.
		Press(X, Y - 120 + 3 * 30 + 15);
		Assert.Equal(3, QualitySettings.GetQualityLevel());
		Hold(X + 50, Y - 140);
		Assert.Equal(120, settings.mainCam.fieldOfView);
		Assert.Contains("FOV: 120", Texts());
		// After three presses of the bottom button, Engine.quit is set. The flag alone does not
		// stop the test, so the Start Game press still loads MainMenu1.
		Press(X, Y + 105);
		Press(X, Y + 105);
		Press(X, Y + 105);
		Assert.True(Engine.quit);
		Press(X, Y + 15);
		Assert.Equal("MainMenu1", Application.loadedLevelName);
	}

	[Fact]
	public void SoundHelpersMuteStopAndQuit()
	{
		AudioSource early = new GameObject("Early").AddComponent<AudioSource>();
		GameObject menu = new GameObject("Menu");
		SoundStart stopper = menu.AddComponent<SoundStart>();
		menu.AddComponent<Sound>();
		// Sound sets the listener volume to 0 at start. StopAllAudio stops the source made before
		// that frame but not the one made after it.
		Engine.Frame();
		Assert.Equal(0, AudioListener.volume);
		AudioSource late = new GameObject("Late").AddComponent<AudioSource>();
		early.Play();
		late.Play();
		stopper.StopAllAudio();
		Assert.False(early.isPlaying);
		Assert.True(late.isPlaying);
		menu.AddComponent<Quit>().ClickExit();
		Assert.True(Engine.quit);
	}

	[Fact]
	public void ScoreDisplaysShowTheScoresAndTheSavedCredit()
	{
		PlayerPrefs.SetInt("Credit", 700);
		var scores = new GameObject("Scores");
		scores.AddComponent<GameMaster1>();
		scores.AddComponent<GameMster2>().memoryName2 = "Credit";
		scores.AddComponent<Gm2>().memoryName2 = "Credit";
		scores.AddComponent<GMMain>().memoryName2 = "Credit";
		scores.AddComponent<GMMain2>().memoryName2 = "Credit";
		scores.AddComponent<GMNew>().memoryName2 = "Credit";
		scores.AddComponent<GMNew2>().memoryName2 = "Credit";
		scores.AddComponent<GmNew5>();
		scores.AddComponent<ScoreGM2>();
		scores.AddComponent<ScoreGM3>().memoryName2 = "Credit";
		scores.AddComponent<Habal>();
		scores.AddComponent<GMlose>().memoryName2 = "Credit";
		scores.AddComponent<Rank2>().memoryName2 = "Credit";
		scores.AddComponent<Rank3>().memoryName2 = "Credit";
		scores.AddComponent<Levelfinish>();
		GameObject coin = Thing("Coin", true), star = Thing("Star", true);
		coin.AddComponent<GMUpd>().memoryName2 = "Credit";
		star.AddComponent<ScoreGM>().memoryName2 = "Best";
		// The first frame starts the scripts. The coin then adds 100 to the money and to the
		// credit of 700, the star adds 100 to its score, and the next frame draws. The texts
		// follow the order in which the components were added.
		Engine.Frame();
		Engine.Touch(Thing("Car"), coin, Vector3.zero);
		Engine.Touch(Thing("Car"), star, Vector3.zero);
		Engine.Frame();
		Assert.Equal(new[] {
			"Money:$ 100",
			"Money:$ 0", "Total credit =$ 800",
			"Total credit =$ 800",
			"Total Money =$ 800",
			"Top Score = 800",
			"Top Score = 800",
			"Total Money =$ 800",
			"Score: 100",
			"Score: 100",
			"Score: 0", "Total Score =$ 800",
			"Your Score: 100",
			" ", "You won:$ 0", "Total credit =$ 800",
			" ", "2nd Place", "You won:$ 0", "Total credit =$ 800",
			" ", "3rd Place", "You won:$ 0", "Total credit =$ 800",
			" ", "Level completed", "Your Score: 100" }, Texts());
	}

	[Fact]
	public void ScoreLostAddsFiveHundredAClickAndSavesOnlyAHigherScore()
	{
		PlayerPrefs.SetInt("Best", 1200);
		new GameObject("Lost").AddComponent<ScoreLost>().memoryScore = "Best";
		// Each press adds 500. At 1000 the score is below the saved 1200 and nothing is saved; at
		// 1500 the score replaces it.
		Press(1, 1);
		Press(1, 1);
		Assert.Equal(1200, PlayerPrefs.GetInt("Best"));
		Assert.Equal(new[] { "Score = 1000", "High Score = 1200" }, Texts());
		Press(1, 1);
		Assert.Equal(1500, PlayerPrefs.GetInt("Best"));
		Assert.Equal(new[] { "Score = 1500", "High Score = 1500" }, Texts());
	}

	[Fact]
	public void HoveringAResetObjectZeroesTheScores()
	{
		MainCamera();
		GameObject reset = Thing("Reset");
		reset.AddComponent<GMNew3>();
		reset.AddComponent<GM5>();
		reset.AddComponent<GM6>();
		// The statics keep their 300 through start. Only the mouse over the reset object at the
		// origin zeroes all three.
		GameMaster1.currentScore = GmNew5.currentScore2 = ScoreGM2.currentScore2 = 300;
		Engine.Frame();
		Assert.Equal(300, GameMaster1.currentScore);
		Hover(0, 0);
		Assert.Equal(0, GameMaster1.currentScore);
		Assert.Equal(0, GmNew5.currentScore2);
		Assert.Equal(0, ScoreGM2.currentScore2);
	}

	static Restart EndMenu()
	{
		Restart restart = new GameObject("End").AddComponent<Restart>();
		restart.gameObject.AddComponent<NoDestroy>();
		restart.memoryName = "Top";
		restart.Loadlevel = "Level1";
		restart.image = Picture("menu");
		restart.image1 = Picture("retry");
		restart.loadpic = Picture("loading");
		// The saved 900, the score of 300 and level 4 are set before the first frame, and the
		// menu's texts show the first two.
		PlayerPrefs.SetInt("Top", 900);
		GameMaster1.currentScore = 300;
		GMlevel.currentLevel = 4;
		Engine.Frame();
		return restart;
	}

	[Fact]
	public void RestartRetriesWithTheScoreResetAndShowsTheLoadingPicture()
	{
		EndMenu();
		Assert.Equal(new[] { "Your Score: 300", "Top Score = 900", "retry", "menu" }, Texts());
		// Retry at (280, 170) loads Level1, sets the score to 0 and the level to 1. It leaves only
		// the loading picture until the next click.
		Press(280, 170);
		Assert.Equal("Level1", Application.loadedLevelName);
		Assert.Equal(0, GameMaster1.currentScore);
		Assert.Equal(1, GMlevel.currentLevel);
		Assert.Equal(new[] { "loading" }, Texts());
		Press(400, 250);
		Assert.Empty(Texts());
	}

	[Fact]
	public void RestartsMenuButtonResetsTooAndASecondClickLoadsNothing()
	{
		EndMenu();
		Press(280, 260);
		Assert.Equal("MainMenu1", Application.loadedLevelName);
		Assert.Equal(0, GameMaster1.currentScore);
		Assert.Equal(1, GMlevel.currentLevel);
		// After the menu load, a press on the retry point changes nothing.
		Press(280, 170);
		Assert.Equal("MainMenu1", Application.loadedLevelName);
	}

	[Fact]
	public void OtherEndMenusLoadTheirLevels()
	{
		// Each end menu is added after the last load and gets its own start frame. The menu button
		// of restart3 also puts the level back from 4 to 1.
		new GameObject("Update").AddComponent<updatelevel>();
		Engine.Frame();
		Press(370, 275);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		new GameObject("End").AddComponent<Restart2>();
		Engine.Frame();
		Press(280, 170);
		Assert.Equal("testscene", Application.loadedLevelName);
		new GameObject("End").AddComponent<restart3>();
		Engine.Frame();
		Press(280, 170);
		Assert.Equal("icelevel", Application.loadedLevelName);
		GMlevel.currentLevel = 4;
		new GameObject("End").AddComponent<restart3>();
		Engine.Frame();
		Press(280, 260);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal(1, GMlevel.currentLevel);
	}
}
