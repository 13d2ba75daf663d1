/*
 * Draws two boxed labels. The first shows this class's own static currentScore, and the second
 * shows a saved credit total read from PlayerPrefs under memoryName2.
 */
using System;
using UnityEngine;


[Serializable]
public class GameMster2 : MonoBehaviour
{
    [NonSerialized()]
    public static int currentScore;

    [NonSerialized()]
    public static int Score;

    [NonSerialized()]
    public static int highScore;

    public string memoryName1;

    public string memoryName2;

    public GUIStyle customGuiStyle;

    public GUIStyle customGuiStyle1;

    public GUIStyle customGuiStyle2;

    public float offsetY = 40;

    public float sizeX = 100;

    public float sizeY = 40;

    public virtual void OnGUI()
    {
        // currentScore here belongs to GameMster2, not to GameMaster1, so GMUpd's increments do
        // not change this label. It starts at 0.
        GUI.Box(new Rect(80, 50, 100, 100), "Money:$ " + currentScore, customGuiStyle);
        // The saved value is read on every OnGUI call, and a missing key shows 0.
        GUI.Box(new Rect(80, 100, 250, 100), "Total credit =$ " + PlayerPrefs.GetInt(memoryName2), customGuiStyle1);
    }

    public virtual void Main()
    {
    }
}
