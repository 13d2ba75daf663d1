/*
 * Level-complete screen. Each GUI pass it draws a blank backing box, then a styled "Level
 * completed" title and the score read from GameMaster1.currentScore.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Levelfinish : MonoBehaviour
{
    [NonSerialized]
    public static int currentLevel;
    [NonSerialized]
    public static int Score;
    [NonSerialized]
    public static int highScore;
    public string memoryName;
    public GUIStyle customGuiStyle;
    public GUIStyle customGuiStyle1;
    public float offsetY;
    public float sizeX;
    public float sizeY;

    public Levelfinish()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
    }

    static Levelfinish()
    {
    }

    public virtual void OnGUI()
    {
        // Drawn first, so the two styled boxes after it render on top.
        GUI.Box(new Rect(150, 2, 300, 100), " ");
        GUI.Box(new Rect(200, 20, 250, 100), "Level completed", customGuiStyle);
        // Same width as the title box, 40 pixels lower.
        GUI.Box(new Rect(200, 60, 250, 100), RuntimeServices.op_Addition("Your Score: ", GameMaster1.currentScore), customGuiStyle);
    }

    public virtual void Main()
    {
    }
}
