// Stand-in for the Unity engine: input, saves, levels, time, screen, sound settings and raycasts.
// The host sets the input; saves are kept in memory for the run.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Input
	{
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static readonly HashSet<string> buttons = new HashSet<string>();
		static bool pressed;
		// Screen pixels, origin at the bottom left.
		public static Vector3 mousePosition;
		// The left button is held down (sliders and repeat buttons follow it).
		public static bool mouseHeld;

		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;

		// An axis' keys are its buttons: they are down while the axis is not 0.
		public static bool GetButton(string buttonName) => buttons.Contains(buttonName) || GetAxis(buttonName) != 0;

		public static bool GetMouseButtonDown(int button) => button == 0 && pressed;

		public static void SetAxis(string axisName, float value) => axes[axisName] = value;

		public static void SetButton(string buttonName, bool down)
		{
			if (down)
				buttons.Add(buttonName);
			else
				buttons.Remove(buttonName);
		}

		// Moves the mouse there and presses the left button for the next frame.
		public static void Click(float x, float y)
		{
			mousePosition = new Vector3(x, y, 0);
			pressed = true;
		}

		internal static bool held => mouseHeld || pressed;

		internal static void EndFrame() => pressed = false;

		internal static void Reset()
		{
			axes.Clear();
			buttons.Clear();
			pressed = mouseHeld = false;
			mousePosition = Vector3.zero;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

		public static int GetInt(string key) => saved.TryGetValue(key ?? "", out int value) ? value : 0;
		public static void SetInt(string key, int value) => saved[key ?? ""] = value;
		public static void DeleteAll() => saved.Clear();
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		// The level loads at the end of the frame; an empty name loads nothing.
		public static void LoadLevel(string name)
		{
			if (!string.IsNullOrEmpty(name))
				Engine.levelToLoad = name;
		}

		public static void Quit() => Engine.quit = true;
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
		internal static float time { get; set; }
	}

	public enum ScreenOrientation { Landscape, LandscapeLeft }

	public static class Screen
	{
		public static int width = 1024, height = 768;
		public static ScreenOrientation orientation;
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class QualitySettings
	{
		static int level;

		public static string[] names => new[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };

		public static int GetQualityLevel() => level;

		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	// Active colliders are boxes along the world axes; a ray that starts inside a box passes it.
	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) =>
			Raycast(ray.origin, ray.direction, out hitInfo, maxDistance);

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit { distance = float.PositiveInfinity };
			direction = direction.normalized;
			foreach (Collider c in Engine.scene.Where(go => go.active).SelectMany(go => go.components).OfType<Collider>())
				if (Enter(c, origin, direction, out float t) && t <= maxDistance && t < hitInfo.distance)
					hitInfo = new RaycastHit { point = origin + direction * t, distance = t, collider = c };
			return hitInfo.collider != null;
		}

		static bool Enter(Collider box, Vector3 origin, Vector3 direction, out float near)
		{
			Vector3 centre = box.transform.position, half = box.size / 2;
			float[] o = { origin.x - centre.x, origin.y - centre.y, origin.z - centre.z };
			float[] d = { direction.x, direction.y, direction.z }, h = { half.x, half.y, half.z };
			near = float.NegativeInfinity;
			float far = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				if (d[i] == 0)
				{
					if (Math.Abs(o[i]) > h[i])
						return false;
					continue;
				}
				float t1 = (-h[i] - o[i]) / d[i], t2 = (h[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near > 0 && near <= far;
		}
	}
}
