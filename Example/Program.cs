using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: plays the level select and the first level frame by frame through the engine
/// stand-in, and prints what the screen shows after each step.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Engine.levelBuilder = level =>
		{
			if (level == "LevelMenu1")
				Scenes.LevelMenu1();
			else if (level == "Level1")
				Scenes.Level1();
		};
		Application.LoadLevel("LevelMenu1");
		Engine.Frames(2);
		Show("The level select opens");

		Vector2 door1 = Scenes.ScreenPoint(Scenes.DoorPosition(1));
		Input.Click(door1.x, door1.y);
		Engine.Frame();
		Show("Click on door 1");

		Input.SetAxis("Vertical", 1);
		for (int frame = 1; frame <= 30; frame++)
		{
			// The host turns the wheels in the physics' place: 20 rpm more each frame.
			foreach (WheelCollider wheel in UnityEngine.Object.FindObjectsOfType(typeof(WheelCollider)))
				wheel.rpm = frame * 20;
			Engine.Frame();
		}
		Show("Throttle held for 30 frames");

		Input.SetAxis("Vertical", 0);
		GameObject car = Scenes.Find("Car");
		Engine.Touch(car, Scenes.Find("Coin"), car.transform.position);
		Engine.Frame();
		Show("The car touches the coin");

		Engine.Touch(car, Scenes.Find("Goal"), car.transform.position);
		Engine.Frames(2);
		Show("The car touches the goal");
	}

	static void Show(string step)
	{
		Console.WriteLine($"== {step}; level: {Application.loadedLevelName}");
		foreach (Drawn drawn in GUI.drawn)
			Console.WriteLine("   draws " + drawn);
		foreach (CarControlScript car in UnityEngine.Object.FindObjectsOfType(typeof(CarControlScript)))
			Console.WriteLine($"   car: speed {car.currentSpeed}, rear torque {car.WheelBL.motorTorque}, back light {car.backLightObject.renderer.material?.name}");
		var doors = Engine.scene.Where(go => go.active && go.name.StartsWith("Level") && go.name.EndsWith("Collider")).Select(go => go.name);
		if (doors.Any())
			Console.WriteLine("   open doors: " + string.Join(", ", doors));
	}
}
