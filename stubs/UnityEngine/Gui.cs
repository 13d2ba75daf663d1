// Stand-in for the Unity engine's immediate-mode GUI: nothing is drawn; each control is recorded
// in order for the host to read, and buttons and sliders answer the mouse. GUI y counts from the
// top of the screen.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
	}

	// One control drawn in the last frame, with the rotation in force when it was drawn.
	public class Drawn
	{
		public string kind, text;
		public Rect rect;
		public Texture texture;
		public float rotation;

		public override string ToString() => $"{kind} {rect} {text ?? texture?.name}" + (rotation != 0 ? $" turned {rotation:0.#}" : "");
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static readonly List<Drawn> drawn = new List<Drawn>();
		static bool pressTaken;

		public static void Box(Rect position, string text) => Draw("Box", position, text, null);
		public static void Box(Rect position, string text, GUIStyle style) => Draw("Box", position, text, null);
		public static void Label(Rect position, string text) => Draw("Label", position, text, null);
		public static void DrawTexture(Rect position, Texture image) => Draw("Texture", position, null, image);

		// True in the frame of a left press inside the button; the first button under it takes the press.
		public static bool Button(Rect position, string text) => Take(Draw("Button", position, text, null));
		public static bool Button(Rect position, Texture image) => Take(Draw("Button", position, null, image));
		public static bool Button(Rect position, Texture image, GUIStyle style) => Button(position, image);

		static bool Take(bool over)
		{
			if (!over || !Input.GetMouseButtonDown(0) || pressTaken)
				return false;
			return pressTaken = true;
		}

		internal static void BeginFrame()
		{
			drawn.Clear();
			pressTaken = false;
		}

		// True while the left button is held inside it.
		public static bool RepeatButton(Rect position, string text) => Draw("RepeatButton", position, text, null) && Input.held;

		// The value under the held mouse, else the value given; a press that a button took is not its.
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			if (Draw("Slider", position, null, null) && Input.held && !pressTaken)
			{
				float along = (Pointer().x - position.x) / position.width;
				value = leftValue + (rightValue - leftValue) * Math.Clamp(along, 0f, 1f);
			}
			drawn[drawn.Count - 1].text = value.ToString();
			return value;
		}

		// The mouse in GUI space: y from the top, undone by the matrix's scale and offset.
		static Vector3 Pointer() => new Vector3((Input.mousePosition.x - matrix.m[3]) / matrix.m[0],
			(Screen.height - Input.mousePosition.y - matrix.m[7]) / matrix.m[5], 0);

		// Records the control and tells whether the mouse is over it.
		static bool Draw(string kind, Rect position, string text, Texture texture)
		{
			drawn.Add(new Drawn { kind = kind, rect = position, text = text, texture = texture,
				rotation = (float)Math.Round(Math.Atan2(matrix.m[4], matrix.m[0]) * Mathf.Rad2Deg, 3) });
			Vector3 p = Pointer();
			return p.x >= position.x && p.x <= position.x + position.width && p.y >= position.y && p.y <= position.y + position.height;
		}
	}

	public static class GUILayout
	{
		// No layout is done: controls keep the rects they are given.
		public static void BeginVertical() { }
		public static void EndVertical() { }
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			var pivot = new Vector3(pivotPoint.x, pivotPoint.y, 0);
			GUI.matrix = Matrix4x4.TRS(pivot, Quaternion.Euler(0, 0, angle), new Vector3(1, 1, 1))
				* Matrix4x4.TRS(-pivot, Quaternion.identity, new Vector3(1, 1, 1)) * GUI.matrix;
		}
	}
}
