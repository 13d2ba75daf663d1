/*
 * Draws this class's static currentScore2 in a box at x 60, y 140. ScoreGM adds its Score2 to this
 * field on each pickup, so the label rises during play.
 */
using System;
using UnityEngine;


[Serializable]
public class GmNew5 : MonoBehaviour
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
        // The static field persists across instances, so every GmNew5 in the scene shows the same
        // number.
        GUI.Box(new Rect(60, 140, 250, 100), "Score: " + currentScore2, customGuiStyle);
    }

    public virtual void Main()
    {
    }
}
