// Stand-in for the Unity engine: the running scene and the frame loop that calls the scripts, as
// the engine does, with the host's part (building objects, contacts, loading levels) left to the
// program that drives it. It renders nothing and simulates no physics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> scene = new List<GameObject>();
		// Called with the level's name after a load has emptied the scene, to build its objects.
		public static Action<string> levelBuilder;
		public static bool quit;
		internal static readonly List<Component> starting = new List<Component>();
		internal static readonly List<(Object obj, float at)> dying = new List<(Object, float)>();
		internal static readonly List<(MonoBehaviour behaviour, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
		internal static string levelToLoad;

		// An empty scene, empty saves, and the input, time and listener volume of a fresh start.
		public static void Reset()
		{
			scene.Clear(); starting.Clear(); dying.Clear(); invokes.Clear();
			levelBuilder = null; levelToLoad = null; quit = false;
			Application.loadedLevelName = null;
			PlayerPrefs.DeleteAll();
			Input.Reset();
			Time.time = 0;
			Time.deltaTime = 0.02f;
			AudioListener.volume = 1;
			GUI.drawn.Clear();
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++)
				Frame();
		}

		public static void Frame()
		{
			var ready = starting.Where(c => c.gameObject.active && Alive(c)).ToList();
			starting.RemoveAll(ready.Contains);
			foreach (string message in new[] { "Awake", "Main", "Start" })
				foreach (Component c in ready)
					Call(c, message);

			Broadcast("FixedUpdate");
			Broadcast("Update");
			Camera camera = Camera.main;
			if (camera != null && Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, float.PositiveInfinity))
				Send(hit.collider.gameObject, "OnMouseOver");
			GUI.BeginFrame();
			Broadcast("OnGUI");

			foreach (var due in invokes.Where(i => i.at <= Time.time).ToList())
			{
				invokes.Remove(due);
				if (Alive(due.behaviour))
					Call(due.behaviour, due.method);
			}
			foreach (var due in dying.Where(d => d.at <= Time.time).ToList())
			{
				dying.Remove(due);
				if (due.obj is GameObject go)
					scene.Remove(go);
				else
					((Component)due.obj).gameObject.components.Remove((Component)due.obj);
			}
			if (levelToLoad != null)
			{
				string level = levelToLoad;
				levelToLoad = null;
				scene.RemoveAll(go => !go.keep);
				starting.RemoveAll(c => !Alive(c));
				invokes.RemoveAll(i => !Alive(i.behaviour));
				Application.loadedLevelName = level;
				levelBuilder?.Invoke(level);
			}
			Time.time += Time.deltaTime;
			Input.EndFrame();
		}

		// The two objects touch: triggers if either collider is one, else a collision at the point.
		public static void Touch(GameObject a, GameObject b, Vector3 point)
		{
			Collider ca = a.GetComponent<Collider>(), cb = b.GetComponent<Collider>();
			if ((ca != null && ca.isTrigger) || (cb != null && cb.isTrigger))
			{
				Send(a, "OnTriggerEnter", cb);
				Send(b, "OnTriggerEnter", ca);
				return;
			}
			Send(a, "OnCollisionEnter", new Collision { gameObject = b, contacts = new[] { new ContactPoint { point = point } } });
			Send(b, "OnCollisionEnter", new Collision { gameObject = a, contacts = new[] { new ContactPoint { point = point } } });
		}

		// The character controller on the first object runs into the second.
		public static void ControllerHit(GameObject controller, GameObject other) =>
			Send(controller, "OnControllerColliderHit", new ControllerColliderHit());

		static bool Alive(Component c) => scene.Contains(c.gameObject) && c.gameObject.components.Contains(c);

		// Started scripts of active objects, in scene order.
		static List<Component> Running() => scene.Where(go => go.active).SelectMany(go => go.components)
			.Where(c => c is MonoBehaviour && !starting.Contains(c)).ToList();

		// Each call starts with the GUI matrix reset, as each OnGUI does.
		static void Broadcast(string message)
		{
			foreach (Component c in Running())
				if (c.gameObject.active && Alive(c))
				{
					GUI.matrix = Matrix4x4.identity;
					Call(c, message);
				}
		}

		static void Send(GameObject go, string message, object argument = null)
		{
			if (!go.active || !scene.Contains(go))
				return;
			foreach (Component c in go.components.ToList())
				if (c is MonoBehaviour && !starting.Contains(c))
					Call(c, message, argument);
		}

		static void Call(Component c, string message, object argument = null)
		{
			MethodInfo method = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(c, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 1 ? new[] { argument } : null, null);
		}
	}
}
