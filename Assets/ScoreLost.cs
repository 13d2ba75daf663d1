/*
 * Click counter with a stored best. Each left click adds 500 to a static Score, and whenever Score
 * passes the best, the best is written to PlayerPrefs under memoryScore. Both values are drawn
 * every GUI pass.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ScoreLost : MonoBehaviour
{
    [NonSerialized]
    public static int Score;
    [NonSerialized]
    public static int highScore;
    public string memoryScore;
    public string LowScore;
    public float offsetY;
    public float sizeX;
    public float sizeY;

    public ScoreLost()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
    }

    public virtual void Update()
    {
        // GetMouseButtonDown is true only in the frame the button goes down, so holding it adds
        // 500 once.
        if (Input.GetMouseButtonDown(0))
            Score += 500;
        // A missing key reads as 0, so the first click stores 500.
        if (Score > PlayerPrefs.GetInt(memoryScore))
            PlayerPrefs.SetInt(memoryScore, Score);
    }

    public virtual void OnGUI()
    {
        GUI.Box(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 25, 100, 50), RuntimeServices.op_Addition("Score = ", Score));
        GUI.Box(new Rect(Screen.width / 6 - sizeX / 2, offsetY, sizeX, sizeY), RuntimeServices.op_Addition("High Score = ", PlayerPrefs.GetInt(memoryScore)));
    }

    public virtual void Main()
    {
    }
}
