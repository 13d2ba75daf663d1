/*
 * Draws one boxed label showing a top score kept in PlayerPrefs under the key named by
 * memoryName2, styled with customGuiStyle1. Its static score fields and layout floats are not read
 * by this class.
 */
using System;
using UnityEngine;


[Serializable]
public class GMMain2 : MonoBehaviour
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
        // The value is fetched again on every OnGUI call, and a missing key reads as 0. The box
        // sits at x 450, y 75, which is 40 pixels lower than GMMain's box.
        GUI.Box(new Rect(450, 75, 250, 100), "Top Score = " + PlayerPrefs.GetInt(memoryName2), customGuiStyle1);
    }

    public virtual void Main()
    {
    }
}
