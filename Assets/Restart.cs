/*
 * End-of-round screen with two image buttons: one loads the scene named by Loadlevel, the other
 * "MainMenu1". Either press resets the shared score to 0 and the level to 1, and hides both
 * buttons and the score boxes. The press then shows loadpic as a clickable picture until it is
 * clicked away. The score and top-score boxes share one rectangle, so they overlap unless the
 * styles offset their text.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Restart : MonoBehaviour
{
    public GUIStyle customGuiStyle;
    public GUIStyle customGuiStyle1;
    public float offsetY;
    public float sizeX;
    public float sizeY;
    public string memoryName;
    public Texture2D image;
    public Texture2D image1;
    public string Loadlevel;
    public GUIStyle gStyle;
    public bool loadimg;
    public bool Button1;
    public bool Button2;
    public bool urscore;
    public Texture2D loadpic;

    public Restart()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
        Button1 = true;
        Button2 = true;
        urscore = true;
    }

    public virtual void OnGUI()
    {
        // loadimg becomes true only after a button press; clicking the picture clears it.
        if (loadimg)
            if (GUI.Button(new Rect(250, 200, 300, 100), loadpic, gStyle))
                loadimg = false;
        if (urscore)
        {
            GUI.Box(new Rect(Screen.width / 6 - sizeX / 2, offsetY, sizeX, sizeY), RuntimeServices.op_Addition("Your Score: ", GameMaster1.currentScore), customGuiStyle);
            // The top score is read from the stored int under memoryName; a missing key reads as
            // 0.
            GUI.Box(new Rect(Screen.width / 6 - sizeX / 2, offsetY, sizeX, sizeY), RuntimeServices.op_Addition("Top Score = ", PlayerPrefs.GetInt(memoryName)), customGuiStyle1);
        }
        if (Button1)
            if (GUI.Button(new Rect(200, 130, 160, 80), image1))
            {
                // Application.LoadLevel loads at the end of the frame, so the resets and flag
                // changes below still run in this pass.
                Application.LoadLevel(Loadlevel);
                GameMaster1.currentScore = 0;
                GMlevel.currentLevel = 1;
                Button1 = false;
                Button2 = false;
                loadimg = true;
                urscore = false;
            }
        // Checked after Button1's handler, so a Button1 press hides this button in the same pass.
        if (Button2)
            if (GUI.Button(new Rect(200, 220, 160, 80), image))
            {
                Application.LoadLevel("MainMenu1");
                GameMaster1.currentScore = 0;
                GMlevel.currentLevel = 1;
                Button1 = false;
                Button2 = false;
                loadimg = true;
                urscore = false;
            }
    }

    public virtual void Main()
    {
    }
}
