/*
 * Keeps score counters as statics shared across scenes and components. Each GUI pass it draws
 * "Money:$ " plus currentScore in a fixed 100 by 100 box at 60, 20.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GameMaster1 : MonoBehaviour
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

    public GameMaster1()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
    }

    static GameMaster1()
    {
    }

    public virtual void OnGUI()
    {
        // RuntimeServices.op_Addition joins the text and the integer into one string.
        GUI.Box(new Rect(60, 20, 100, 100), RuntimeServices.op_Addition("Money:$ ", currentScore), customGuiStyle);
    }

    public virtual void Main()
    {
    }
}
