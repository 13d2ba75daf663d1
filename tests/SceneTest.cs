using System;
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
	protected SceneTest()
	{
		Engine.Reset();
		foreach (Type type in typeof(GameMaster1).Assembly.GetTypes())
		{
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly)
					field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
			type.TypeInitializer?.Invoke(null, null);
		}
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

	protected static Texture2D Picture(string name) => new Texture2D { name = name };

	protected static string[] Texts() => GUI.drawn.Select(d => d.text ?? d.texture?.name).ToArray();
}
