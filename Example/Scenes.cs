using UnityEngine;

/// <summary>
/// The host's part: builds in code the objects that the level-select scene and the first level
/// would hold, with the fields set as the inspector would.
/// </summary>
public static class Scenes
{
	public const float CameraDistance = 10;

	/// <summary>
	/// LevelMenu1: a main camera looking at nine doors in a 3 x 3 grid, each with its lock, and
	/// MenuLevelLock naming LevelN for door N.
	/// </summary>
	public static MenuLevelLock LevelMenu1()
	{
		var camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -CameraDistance);
		var menu = new GameObject("LevelMenu").AddComponent<MenuLevelLock>();
		menu.loadpic = new Texture2D { name = "loading" };
		menu.gStyle = new GUIStyle();
		for (int i = 1; i <= 9; i++)
		{
			var door = new GameObject("Level" + i + "Collider");
			door.AddComponent<Collider>().size = new Vector3(2, 2, 0.2f);
			door.transform.position = DoorPosition(i);
			typeof(MenuLevelLock).GetField("level" + i + "Collider").SetValue(menu, door);
			typeof(MenuLevelLock).GetField("level" + i + "ColliderLock").SetValue(menu, new GameObject("Level" + i + "Lock"));
			typeof(MenuLevelLock).GetField("LevelLoad" + i).SetValue(menu, "Level" + i);
		}
		return menu;
	}

	public static Vector3 DoorPosition(int door) => new Vector3((door - 1) % 3 * 3 - 3, 3 - (door - 1) / 3 * 3, 0);

	/// <summary>
	/// Where a point at z = 0 shows on the screen of the LevelMenu1 camera (bottom-left origin).
	/// </summary>
	public static Vector2 ScreenPoint(Vector3 world)
	{
		float h = (float)System.Math.Tan(Camera.main.fieldOfView * Mathf.Deg2Rad / 2) * CameraDistance;
		return new Vector2(Screen.width / 2f * (1 + world.x / (h * Screen.width / Screen.height)), Screen.height / 2f * (1 + world.y / h));
	}

	/// <summary>
	/// The first level: the car on the ground, the money box, a coin and the goal.
	/// </summary>
	public static CarControlScript Level1()
	{
		var ground = new GameObject("Ground");
		ground.AddComponent<Collider>().size = new Vector3(100, 1, 100);
		ground.transform.position = new Vector3(0, -0.5f, 0);
		new GameObject("GameMaster").AddComponent<GameMaster1>();
		var coin = new GameObject("Coin").AddComponent<CoinPickUp>();
		coin.memoryName1 = "HighScore";
		coin.memoryName2 = "Credit";
		coin.gameObject.AddComponent<Collider>();
		new GameObject("Goal").AddComponent<Level1_Unlocker>().gameObject.AddComponent<Collider>();
		return Car();
	}

	/// <summary>
	/// A car named Car: body, rigidbody, engine sound, four wheels with their meshes, back light,
	/// speedometer, spark and crash sound.
	/// </summary>
	public static CarControlScript Car()
	{
		var car = new GameObject("Car");
		car.transform.position = new Vector3(0, 0.6f, 0);
		car.AddComponent<Collider>().size = new Vector3(2, 1, 4);
		car.AddComponent<Rigidbody>();
		car.AddComponent<AudioSource>();
		var control = car.AddComponent<CarControlScript>();
		control.WheelFL = Wheel(car, "WheelFL", -0.9f, 1.5f, out control.WheelFLTrans);
		control.WheelFR = Wheel(car, "WheelFR", 0.9f, 1.5f, out control.WheelFRTrans);
		control.WheelBL = Wheel(car, "WheelBL", -0.9f, -1.5f, out control.WheelBLTrans);
		control.WheelBR = Wheel(car, "WheelBR", 0.9f, -1.5f, out control.WheelBRTrans);
		control.gearRatio = new[] { 20, 40, 60, 90, 120, 160 };
		control.backLightObject = new GameObject("BackLight");
		control.backLightObject.AddComponent<Renderer>();
		control.idleLightMaterial = new Material { name = "idle light" };
		control.brakeLightMaterial = new Material { name = "brake light" };
		control.reverseLightMaterial = new Material { name = "reverse light" };
		control.speedOMeterDial = new Texture2D { name = "dial" };
		control.speedOMeterPointer = new Texture2D { name = "needle" };
		control.spark = new GameObject("Spark");
		control.collisionSound = new GameObject("CrashSound");
		control.collisionSound.AddComponent<AudioSource>();
		return control;
	}

	static WheelCollider Wheel(GameObject car, string name, float x, float z, out Transform mesh)
	{
		var wheel = new GameObject(name).AddComponent<WheelCollider>();
		wheel.transform.position = new Vector3(x, 0.5f, z);
		wheel.transform.parent = car.transform;
		wheel.radius = 0.4f;
		mesh = new GameObject(name + "Mesh").transform;
		mesh.position = wheel.transform.position;
		return wheel;
	}

	public static GameObject Find(string name) => Engine.scene.Find(go => go.name == name);
}
