/*
 * Menu and options screen driven by boolean panel flags. menu shows three image buttons, options
 * shows Audio, Video and Back, and sound shows a mute toggle plus UnMute and Back. Most presses
 * clear one flag and set another, so the next GUI pass draws a different panel. The first menu
 * button instead loads "MainMenu1", hides every button and shows loadpic. A field-of-view slider
 * and its label are drawn every pass, whatever panel is open.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Settings : MonoBehaviour
{
    public bool menu;
    public bool options;
    public bool sound;
    public bool video;
    public int sfxVol;
    public int musicVol;
    public int fieldOfView;
    public Texture2D image;
    public Texture2D image1;
    public Texture2D image2;
    public Texture2D image3;
    public Texture2D loadpic;
    public Texture redTex;
    public Texture2D Audioimg;
    public Texture2D Audiounmute;
    public Texture2D Audiomute;
    public Texture2D Videoimg;
    public GUIStyle gStyle;
    public GUIStyle ButtonGUI;
    public Texture blueTex;
    public GUIStyle customGuiStyle1;
    public GUIStyle customGuiStyle2;
    public GUIStyle Gstyle1;
    public string memoryName;
    public string memoryLevel;
    public bool unmute;
    public bool mute;
    public bool loadimg;
    public bool Button1;
    public bool Button2;
    public bool Button3;
    public bool Box1;
    public bool Box2;
    public bool Box3;

    public Settings()
    {
        // Starts on the main menu with all three buttons shown, sound unmuted, both volumes at 6
        // and FOV at 80.
        menu = true;
        sfxVol = 6;
        musicVol = 6;
        fieldOfView = 80;
        unmute = true;
        Button1 = true;
        Button2 = true;
        Button3 = true;
        Box1 = true;
        Box2 = true;
        Box3 = true;
    }

    public virtual void Start()
    {
        // Replaces gStyle's normal background with blueTex, which both the loading picture and the
        // mute toggles use; the cast needs blueTex to be a Texture2D.
        gStyle.normal.background = (Texture2D)blueTex;
    }

    public virtual void OnGUI()
    {
        GUILayout.BeginVertical();
        if (loadimg)
            if (GUI.Button(new Rect(250, 200, 300, 100), loadpic, gStyle))
                loadimg = false;
        if (menu)
        {
            if (Button1)
                if (GUI.Button(new Rect(50, 30, 300, 140), image, ButtonGUI))
                {
                    // The scene loads at the end of the frame, so the flag changes below still
                    // apply in this pass.
                    Application.LoadLevel("MainMenu1");
                    Button1 = false;
                    Button2 = false;
                    Button3 = false;
                    Box1 = false;
                    Box2 = false;
                    Box3 = false;
                    loadimg = true;
                }
            if (Button2)
                if (GUI.Button(new Rect(50, 130, 300, 140), image1, ButtonGUI))
                {
                    // Opening options also silences all audio by setting the listener volume to 0.
                    AudioListener.volume = 0;
                    menu = false;
                    options = true;
                }
            if (Button3)
                if (GUI.Button(new Rect(50, 230, 300, 140), image2, ButtonGUI))
                    Application.Quit();
        }
        if (options)
        {
            // Audio swaps the options panel for the sound panel.
            if (GUI.Button(new Rect(300, 100, 140, 50), Audioimg))
            {
                options = false;
                sound = true;
            }
            // This press changes no flag, so the options panel stays.
            if (GUI.Button(new Rect(300, 155, 140, 50), Videoimg))
            {
            }
            if (GUI.Button(new Rect(300, 220, 140, 50), "Back"))
            {
                options = false;
                menu = true;
            }
        }
        if (sound)
        {
            // unmute and mute are kept opposite, so from the next pass only one of the two toggles
            // at this rectangle is drawn.
            if (unmute)
                if (GUI.Button(new Rect(360, 130, 200, 50), Audiounmute, gStyle))
                {
                    // Muting sets the listener volume to 0 and swaps the flags, so the mute image
                    // shows instead.
                    AudioListener.volume = 0;
                    unmute = false;
                    mute = true;
                }
            if (mute)
                if (GUI.Button(new Rect(360, 130, 200, 50), Audiomute, gStyle))
                {
                    // The listener volume goes back to full, 1.
                    AudioListener.volume = 1;
                    mute = false;
                    unmute = true;
                }
            // Restores volume 1 and the unmute toggle, then goes back to the options panel.
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 40, 100, 30), "UnMute Music"))
            {
                AudioListener.volume = 1;
                mute = false;
                unmute = true;
                sound = false;
                options = true;
            }
            // This Back keeps the current volume and only goes back to options.
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 90, 100, 30), "Back"))
            {
                sound = false;
                options = true;
            }
        }
        GUILayout.EndVertical();
        // The slider returns a float from 30 to 120, which the cast truncates, e.g. 75.8 becomes
        // 75.
        fieldOfView = (int)GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 150, 100, 20), fieldOfView, 30, 120);
        // The label sits 110 pixels right of the slider's left edge and 5 pixels higher.
        GUI.Label(new Rect(Screen.width / 2 - 50 + 110, Screen.height / 2 - 155, 100, 30), RuntimeServices.op_Addition("FOV: ", fieldOfView));
        // The video panel's Back, at the same rectangle as the sound panel's.
        if (video)
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 90, 100, 30), "Back"))
            {
                video = false;
                options = true;
            }
    }

    public virtual void Main()
    {
    }
}
