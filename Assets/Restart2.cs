/*
 * Retry screen offering "testscene" or "MainMenu". Either press hides both buttons and shows
 * loadpic as a clickable picture. It draws no score and leaves GameMaster1.currentScore alone.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Restart2 : MonoBehaviour
{
    public GUIStyle customGuiStyle;
    public GUIStyle customGuiStyle1;
    public float offsetY;
    public float sizeX;
    public float sizeY;
    public string memoryName;
    public Texture2D image;
    public Texture2D image1;
    public GUIStyle gStyle;
    public bool loadimg;
    public bool Button1;
    public bool Button2;
    public Texture2D loadpic;

    public Restart2()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
        Button1 = true;
        Button2 = true;
    }

    public virtual void OnGUI()
    {
        // Clicking the picture clears loadimg, so the picture is gone from the next pass.
        if (loadimg)
            if (GUI.Button(new Rect(250, 200, 300, 100), loadpic, gStyle))
                loadimg = false;
        if (Button1)
            if (GUI.Button(new Rect(200, 130, 160, 80), image1))
            {
                // Retry leaves GMlevel.currentLevel as it is; only the menu button resets it to 1.
                Application.LoadLevel("testscene");
                Button1 = false;
                Button2 = false;
                loadimg = true;
            }
        // Checked after Button1's handler, so a Button1 press hides this button in the same pass.
        if (Button2)
            if (GUI.Button(new Rect(200, 220, 160, 80), image))
            {
                Application.LoadLevel("MainMenu");
                GMlevel.currentLevel = 1;
                Button1 = false;
                Button2 = false;
                loadimg = true;
            }
    }

    public virtual void Main()
    {
    }
}
