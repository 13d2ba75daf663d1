/*
 * Retry screen offering "icelevel" or "MainMenu". Either press hides both buttons and shows
 * loadpic as a clickable picture; only the menu choice resets GMlevel.currentLevel to 1.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class restart3 : MonoBehaviour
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

    public restart3()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
        Button1 = true;
        Button2 = true;
    }

    public virtual void OnGUI()
    {
        // loadimg starts false and is set only by a button press; clicking the picture hides it
        // again.
        if (loadimg)
            if (GUI.Button(new Rect(250, 200, 300, 100), loadpic, gStyle))
                loadimg = false;
        if (Button1)
            if (GUI.Button(new Rect(200, 130, 160, 80), image1))
            {
                // The scene loads at the end of the frame, so the flag changes below still apply
                // in this pass.
                Application.LoadLevel("icelevel");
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
