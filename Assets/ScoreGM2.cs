/*
 * Draws this class's static currentScore2 near the top of the screen. ScoreGM is the code shown
 * that adds to this counter, on each pickup.
 */
using System;
using UnityEngine;


[Serializable]
public class ScoreGM2 : MonoBehaviour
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
        // The field is static, so all ScoreGM2 instances show one shared value. It starts at 0.
        GUI.Box(new Rect(620, 20, 250, 100), "Score: " + currentScore2, customGuiStyle);
    }

    public virtual void Main()
    {
    }
}
