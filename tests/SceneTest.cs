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

	protected static string[] Texts() => GUI.drawn.Select(d => d.text ?? d.texture?.name).ToArray();
}
