/*
 * Draws two boxed labels at the left. One shows this class's static currentScore2, and the other
 * shows a saved total read from PlayerPrefs under memoryName2.
 */
using System;
using UnityEngine;


[Serializable]
public class ScoreGM3 : MonoBehaviour
{
    [NonSerialized()]
    public static int currentScore2;

    [NonSerialized()]
    public static int Score2;

    [NonSerialized()]
    public static int highScore2;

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
        // ScoreGM raises ScoreGM2 and GmNew5 but not ScoreGM3, so this label keeps its starting
        // value of 0 unless other code sets it.
        GUI.Box(new Rect(80, 150, 250, 100), "Score: " + currentScore2, customGuiStyle);
        // The value is re-read on every OnGUI call, and a missing key shows 0.
        GUI.Box(new Rect(80, 200, 250, 100), "Total Score =$ " + PlayerPrefs.GetInt(memoryName2), customGuiStyle1);
    }

    public virtual void Main()
    {
    }
}
