/*
 * Tests cover pickups, spinners, shop buttons and car selection pages by touching, clicking,
 * hovering and running frames. They then read PlayerPrefs, the static scores, and which objects
 * are active or still in the scene. ShopButton puts a wired Buy object at the origin under a main
 * camera and points its memoryName2 at Credit; Click then clicks the screen point of the origin.
 * Wire fills each unset GameObject field with the scene object of that name. Scripts with fields
 * of the same name therefore share one object, which the page tests rely on.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 8, 11 and 12: pickups, the car shop and the car selection pages.
/// </summary>
public class ShopTests : SceneTest
{
	[Fact]
	public void PickupsAddMoneyCreditScoresAndLevels()
	{
		// At 0.5 s a frame, the timing checks at the end count in half seconds.
		Time.deltaTime = 0.5f;
		PlayerPrefs.SetInt("Credit", 50);
		GameObject car = Thing("Car"), coin = Thing("Coin"), cash = Thing("Cash", true), star = Thing("Star", true), level = Thing("Level", true);
		CoinPickUp pickup = coin.AddComponent<CoinPickUp>();
		pickup.memoryName1 = "High";
		pickup.memoryName2 = "Credit";
		GMUpd money = cash.AddComponent<GMUpd>();
		money.memoryName1 = "High";
		money.memoryName2 = "Credit";
		star.AddComponent<ScoreGM>().memoryName2 = "Best";
		LevelPick pick = level.AddComponent<LevelPick>();
		pick.memoryLevel = "BestLevel";
		pick.coinEffect = new GameObject("Sparkle").transform;
		pick.coinSound = new AudioClip { name = "ding" };
		Engine.Frame();
		// The coin and the cash each add 100, so the score and High reach 200 and Credit goes from
		// 50 to 250. The star adds 100 to both of its score fields and saves the score as Best.
		Engine.Touch(car, coin, Vector3.zero);
		Engine.Touch(car, cash, Vector3.zero);
		Engine.Touch(car, star, Vector3.zero);
		GameObject fiat = Thing("Fiat");
		// The Fiat raises the level from 1 to 2 and saves it. The level pickup is then destroyed
		// while the Fiat stays.
		Engine.Touch(fiat, level, Vector3.zero);
		Engine.Frame();
		Assert.Equal(200, GameMaster1.currentScore);
		Assert.Equal(200, PlayerPrefs.GetInt("High"));
		Assert.Equal(250, PlayerPrefs.GetInt("Credit"));
		Assert.Equal(100, ScoreGM2.currentScore2);
		Assert.Equal(100, GmNew5.currentScore2);
		Assert.Equal(100, PlayerPrefs.GetInt("Best"));
		Assert.Equal(2, GMlevel.currentLevel);
		Assert.Equal(2, PlayerPrefs.GetInt("BestLevel"));
		// The clip plays through a separate object named One shot audio.
		Assert.Equal("ding", Scenes.Find("One shot audio").GetComponent<AudioSource>().lastOneShot.name);
		Assert.DoesNotContain(cash, Engine.scene);
		Assert.DoesNotContain(star, Engine.scene);
		Assert.DoesNotContain(level, Engine.scene);
		Assert.Contains(fiat, Engine.scene);
		Assert.NotNull(Scenes.Find("Sparkle(Clone)"));
		// The sparkle is still there after six frames (3 s) and gone after the seventh (3.5 s).
		Engine.Frames(5);
		Assert.NotNull(Scenes.Find("Sparkle(Clone)"));
		Engine.Frame();
		Assert.Null(Scenes.Find("Sparkle(Clone)"));
	}

	[Fact]
	public void CoinsAddMoneyAndCreditOnlyForTheCar()
	{
		GameObject coin = Thing("Coin"), truck = Thing("Truck");
		CoinPickUp pickup = Wire(coin.AddComponent<CoinPickUp>());
		pickup.memoryName2 = "Credit";
		// CarName1 makes the truck the car of this pickup. The Fiat gets nothing and Trigger3
		// stays on, while the truck's touch turns Trigger3 off.
		pickup.CarName1 = truck;
		Engine.Frame();
		Engine.Touch(Thing("Fiat"), coin, Vector3.zero);
		Assert.Equal(0, GameMaster1.currentScore);
		Assert.Equal(0, PlayerPrefs.GetInt("Credit"));
		Assert.True(pickup.Trigger3.active);
		Engine.Touch(truck, coin, Vector3.zero);
		Assert.False(pickup.Trigger3.active);
	}

	[Fact]
	public void LevelAndScorePickupsSaveOnlyABetterValueAndSpareOtherObjects()
	{
		PlayerPrefs.SetInt("BestLevel", 5);
		PlayerPrefs.SetInt("Best", 500);
		GameObject level = Thing("Level", true), star = Thing("Star", true), rock = Thing("Rock");
		LevelPick pick = level.AddComponent<LevelPick>();
		pick.memoryLevel = "BestLevel";
		pick.coinEffect = new GameObject("Sparkle").transform;
		star.AddComponent<ScoreGM>().memoryName2 = "Best";
		Engine.Frame();
		// The rock neither raises the level nor removes the pickup; a driver tagged Player does
		// both.
		Engine.Touch(rock, level, Vector3.zero);
		Engine.Frame();
		Assert.Equal(1, GMlevel.currentLevel);
		Assert.Contains(level, Engine.scene);
		GameObject driver = Thing("Driver");
		driver.tag = "Player";
		Engine.Touch(driver, level, Vector3.zero);
		Engine.Touch(rock, star, Vector3.zero);
		Engine.Frame();
		Assert.Equal(2, GMlevel.currentLevel);
		// Neither saved value changes: BestLevel stays 5 and Best stays 500.
		Assert.Equal(5, PlayerPrefs.GetInt("BestLevel"));
		Assert.Equal(500, PlayerPrefs.GetInt("Best"));
		Assert.Contains(rock, Engine.scene);
	}

	[Fact]
	public void SpinnersTurnAndTimedObjectsGo()
	{
		Time.deltaTime = 0.5f;
		CoinSpin coin = new GameObject("Coin").AddComponent<CoinSpin>();
		SpiningCube cube = new GameObject("Cube").AddComponent<SpiningCube>();
		SpiningCubeLeft left = new GameObject("Left").AddComponent<SpiningCubeLeft>();
		DestroyTimerScript timed = new GameObject("Timed").AddComponent<DestroyTimerScript>();
		// Three frames at 0.5 s turn the coin 15 degrees on x, the cube -15 degrees on y (read as
		// 345) and the left cube +15 degrees. The timed object outlasts 1.5 s and is gone by 2 s.
		Engine.Frames(3);
		Assert.Equal(15, coin.transform.rotation.eulerAngles.x, 3);
		Assert.Equal(345, cube.transform.rotation.eulerAngles.y, 3);
		Assert.Equal(15, left.transform.rotation.eulerAngles.y, 3);
		Assert.Contains(timed.gameObject, Engine.scene);
		Engine.Frame();
		Assert.DoesNotContain(timed.gameObject, Engine.scene);
	}

	static T ShopButton<T>() where T : MonoBehaviour, new()
	{
		MainCamera();
		T buy = Wire(Thing("Buy").AddComponent<T>());
		// memoryName2 is set by reflection, so every type used with this helper needs a public
		// field of that name.
		typeof(T).GetField("memoryName2").SetValue(buy, "Credit");
		return buy;
	}

	static void Click()
	{
		Vector2 centre = Scenes.ScreenPoint(Vector3.zero);
		Input.Click(centre.x, centre.y);
		Engine.Frames(2);
	}

	[Fact]
	public void CreditFromPickupsBuysACarAndTheRaceButtonShowsAfterMission()
	{
		Engine.levelBuilder = level => ShopButton<Buy2>();
		CoinPickUp coin = Thing("Coin").AddComponent<CoinPickUp>();
		// The coin is raised to y 5 so that the click at the origin hits the Buy object and not
		// the coin.
		coin.transform.position = new Vector3(0, 5, 0);
		coin.memoryName2 = "Credit";
		// The purchase leaves 1000 of the 16000 credit. The loaded Mission scene is rebuilt by
		// levelBuilder, and there Racebtn shows and b is hidden.
		coin.Score = 16000;
		Buy2 buy = ShopButton<Buy2>();
		Engine.Frame();
		Engine.Touch(Thing("Car"), coin.gameObject, Vector3.zero);
		Assert.True(buy.b.active);
		Assert.False(buy.Racebtn.active);
		Click();
		Assert.Equal("Mission", Application.loadedLevelName);
		Assert.Equal(1000, PlayerPrefs.GetInt("Credit"));
		Assert.Equal(1, PlayerPrefs.GetInt("BuyA1"));
		Assert.True(Scenes.Find("Racebtn").active);
		Assert.False(Scenes.Find("b").active);
	}

	[Fact]
	public void TooLittleCreditBuysNothingAndAtThePriceOnlyBuy8Buys()
	{
		PlayerPrefs.SetInt("BuyA1", 7);
		PlayerPrefs.SetInt("Credit", 15000);
		Buy2 buy = ShopButton<Buy2>();
		Engine.Frame();
		// With exactly 15000 the Buy2 click changes nothing. At 14999 it resets BuyA1 to 0, but it
		// takes no credit and loads nothing.
		Click();
		Assert.Equal(7, PlayerPrefs.GetInt("BuyA1"));
		PlayerPrefs.SetInt("Credit", 14999);
		Click();
		Assert.Equal(0, PlayerPrefs.GetInt("BuyA1"));
		Assert.Equal(14999, PlayerPrefs.GetInt("Credit"));
		Assert.Null(Application.loadedLevelName);
		Assert.True(buy.b.active);

		// Engine.Reset starts a fresh scene, so buy8 runs on its own. With exactly 95000 it buys
		// and leaves 0.
		Engine.Reset();
		PlayerPrefs.SetInt("Credit", 95000);
		ShopButton<buy8>();
		Engine.Frame();
		Click();
		Assert.Equal(1, PlayerPrefs.GetInt("BuyMM"));
		Assert.Equal(0, PlayerPrefs.GetInt("Credit"));
		Assert.Equal("Mission", Application.loadedLevelName);
	}

	[Fact]
	public void Buy7sRaceButtonFollowsRacebtnM7()
	{
		PlayerPrefs.SetInt("BuyM7", 1);
		PlayerPrefs.SetInt("RacebtnM7", 1);
		Buy7 buy = ShopButton<Buy7>();
		Engine.Frame();
		// A RacebtnM7 of 1 hides Buy5 and Racebtn, and a value of 2 shows both.
		Assert.False(buy.Buy5.active);
		Assert.False(buy.Racebtn.active);
		Engine.Reset();
		PlayerPrefs.SetInt("RacebtnM7", 2);
		buy = ShopButton<Buy7>();
		Engine.Frame();
		Assert.True(buy.Buy5.active);
		Assert.True(buy.Racebtn.active);
	}

	[Fact]
	public void OnChooseAlsoSetsBothBacksAndLoadsSelrelia1()
	{
		PlayerPrefs.SetInt("Credit", 1000);
		OnChoose choose = ShopButton<OnChoose>();
		Engine.Frame();
		Click();
		// The choice costs 800 of the 1000 credit and sets three saves to 1.
		Assert.Equal(200, PlayerPrefs.GetInt("Credit"));
		Assert.Equal(new[] { 1, 1, 1 }, new[] { PlayerPrefs.GetInt("BuySaved2"), PlayerPrefs.GetInt("Back1"), PlayerPrefs.GetInt("Back2") });
		Assert.Equal("Selrelia1", Application.loadedLevelName);
	}

	[Fact]
	public void PagesShowOnePanelAndCarAtATime()
	{
		MainCamera();
		a first = Wire(new GameObject("Start").AddComponent<a>());
		Next next = Wire(Thing("Next").AddComponent<Next>());
		next.transform.position = new Vector3(-3, 0, 0);
		Previous previous = Wire(Thing("Previous").AddComponent<Previous>());
		previous.transform.position = new Vector3(3, 0, 0);
		Engine.Frame();
		// Canvas2 and SelectCar are shared by name with Next and Previous, so one page's switch
		// can be seen through another script's fields.
		Assert.True(first.Canvas2.active && first.SelectCar.active);
		Assert.False(next.Canvas3.active || next.SelectCar3.active || next.Canvas9.active || next.SelectCar9.active);
		Hover(-3, 0);
		Assert.True(next.Canvas3.active && next.SelectCar3.active);
		Assert.False(next.Canvas2.active || next.SelectCar.active || next.Canvas4.active);
		Hover(3, 0);
		Assert.True(previous.Canvas2.active && previous.SelectCar1.active);
		Assert.False(previous.Canvas3.active || previous.SelectCar3.active);
	}

	[Fact]
	public void CanvasesSwapTheLoadingPanelShowsAndTheRaceLoadsOnHover()
	{
		MainCamera();
		LoadSc load = Wire(Thing("LoadSc").AddComponent<LoadSc>());
		load.transform.position = new Vector3(-3, 0, 0);
		Back back = Wire(Thing("Back").AddComponent<Back>());
		back.transform.position = new Vector3(3, 0, 0);
		LoadingScript loading = Wire(Thing("LoadingButton").AddComponent<LoadingScript>());
		loading.transform.position = new Vector3(0, 3, 0);
		Thing("Race").AddComponent<LoadLevelRace>().LoadLevel = "Race1";
		Engine.Frame();
		Assert.False(load.Canvas2.active);
		Assert.False(loading.Loading.active);
		Hover(-3, 0);
		Assert.True(load.Canvas2.active);
		Assert.False(load.Canvas.active);
		Hover(3, 0);
		Assert.True(back.Canvas.active);
		Assert.False(back.Canvas2.active);
		// The LoadingButton shows the Loading panel without loading anything. Only the hover over
		// Race at the origin loads Race1.
		Hover(0, 3);
		Assert.True(loading.Loading.active);
		Assert.Null(Application.loadedLevelName);
		Hover(0, 0);
		Assert.Equal("Race1", Application.loadedLevelName);
	}
}
