/*
 * Draws the credit stored under the PlayerPrefs key in memoryName2 in a box styled by
 * customGuiStyle1 on each GUI pass; the static score fields are shared by all instances.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class Gm2 : MonoBehaviour
{
	[NonSerialized]
	public static int currentScore;

	[NonSerialized]
	public static int Score;

	[NonSerialized]
	public static int highScore;

	public string memoryName1;

	public string memoryName2;

	public GUIStyle customGuiStyle;

	public GUIStyle customGuiStyle1;

	public GUIStyle customGuiStyle2;

	public float offsetY;

	public float sizeX;

	public float sizeY;

	public Gm2()
	{
		offsetY = 40f;
		sizeX = 100f;
		sizeY = 40f;
	}

	static Gm2()
	{
		currentScore = 0;
	}

	public virtual void OnGUI()
	{
		// The rectangle is in raw screen pixels, so it keeps its place and size at any resolution;
		// a missing key shows 0.
		GUI.Box(new Rect(530, 40, 250, 200), RuntimeServices.op_Addition("Total credit =$ ", PlayerPrefs.GetInt(memoryName2)), customGuiStyle1);
	}

	public virtual void Main()
	{
	}
}
