using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene, empty saves and the scripts' statics of a fresh start.
/// </summary>
public abstract class SceneTest
{
	static readonly (FieldInfo field, object value)[] fresh = typeof(GameMaster1).Assembly.GetTypes()
		.SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(field => !field.IsLiteral && !field.IsInitOnly).Select(field => (field, field.GetValue(null))).ToArray();

	protected SceneTest()
	{
		Engine.Reset();
		foreach (var (field, value) in fresh)
			field.SetValue(null, value);
	}

	protected static GameObject Thing(string name, bool trigger = false)
	{
		var thing = new GameObject(name);
		thing.AddComponent<Collider>().isTrigger = trigger;
		return thing;
	}

	// A left click at a point of the GUI (y from the top), then a frame that shows the outcome.
	protected static void Press(float x, float y)
	{
		Input.Click(x, Screen.height - y);
		Engine.Frames(2);
	}

	// The left button held at a point of the GUI for one frame.
	protected static void Hold(float x, float y)
	{
		Input.mousePosition = new Vector3(x, Screen.height - y, 0);
		Input.mouseHeld = true;
		Engine.Frame();
		Input.mouseHeld = false;
	}

	// A main camera 10 units in front of the origin, as in Scenes.LevelMenu1.
	protected static void MainCamera() =>
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>().transform.position = new Vector3(0, 0, -Scenes.CameraDistance);

	// The mouse over a point at z = 0 for one frame.
	protected static void Hover(float x, float y)
	{
		Vector2 point = Scenes.ScreenPoint(new Vector3(x, y, 0));
		Input.mousePosition = new Vector3(point.x, point.y, 0);
		Engine.Frame();
	}

	// Links each unset GameObject field to the scene's object of that name, made if missing.
	protected static T Wire<T>(T script) where T : MonoBehaviour
	{
		foreach (FieldInfo field in typeof(T).GetFields())
			if (field.FieldType == typeof(GameObject) && field.GetValue(script) == null)
				field.SetValue(script, Scenes.Find(field.Name) ?? new GameObject(field.Name));
		return script;
	}

	protected static Texture2D Picture(string name) => new Texture2D { name = name };

	protected static string[] Texts() => GUI.drawn.Select(d => d.text ?? d.texture?.name).ToArray();
}
