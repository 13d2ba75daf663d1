/*
 * Declares a static e and a high score plus layout fields; its Update and OnGUI are empty, so the
 * component on its own draws and changes nothing.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Score : MonoBehaviour
{
    [NonSerialized]
    public static int e;
    [NonSerialized]
    public static int highScore;
    public string memoryName;
    public float offsetY;
    public float sizeX;
    public float sizeY;

    public Score()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
    }

    public virtual void Main()
    {
    }
}
