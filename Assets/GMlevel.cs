/*
 * Holds the static current level counter, starting at 1, which LevelPick raises and the menu
 * buttons reset to 1; its GUI method draws nothing.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GMlevel : MonoBehaviour
{
    [NonSerialized]
    public static int Score1;
    [NonSerialized]
    public static int highScore1;
    [NonSerialized]
    public static int currentLevel = 1;
    public string memoryLevel;
    public GUIStyle customGuiStyle;
    public GUIStyle customGuiStyle1;
    public float offsetY;
    public float sizeX;
    public float sizeY;

    public GMlevel()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
    }

    public virtual void OnGUI()
    {
    }

    public virtual void Main()
    {
    }
}
