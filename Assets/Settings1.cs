/*
 * Draws a layered immediate-mode menu on every OnGUI call, where four bool flags choose which
 * panels are drawn: main, options, audio and video. Buttons clear one flag and set another to move
 * between panels, and each Back button returns one level up. The audio panel writes the SFX slider
 * into this object's AudioSource volume. The video panel sets the quality level and the assigned
 * camera's field of view.
 */
using System;
using UnityEngine;

[Serializable]
public class Settings1 : MonoBehaviour
{
     /// <summary>
     /// Only menu starts true, so the main panel shows first. The flags are tested in order within
     /// one pass, so a click that sets a later flag draws that panel in the same pass.
     /// </summary>
     public bool menu = true;
     public bool options;
     public bool sound;
     public bool video;
     public float sfxVol = 0.6f;
     public float musicVol;
     public int fieldOfView = 80;
     public Camera mainCam;
     public string FO;
     public virtual void OnGUI()
    {
        if (menu)
        {
            // Buttons are 100 by 30 and centred horizontally, with vertical offsets 0, 30 and 90
            // leaving an empty row at +60.
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2, 100, 30), "Start Game"))
                Application.LoadLevel("MainMenu1");
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 30, 100, 30), "Options"))
            {
                menu = false;
                options = true;
            }
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 90, 100, 30), "Quit"))
                Application.Quit();
        }
        if (options)
        {
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2, 100, 30), "Audio Settings"))
            {
                options = false;
                sound = true;
            }
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 30, 100, 30), "Video Settings"))
            {
                options = false;
                video = true;
            }
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 90, 100, 30), "Back"))
            {
                options = false;
                menu = true;
            }
        }
        if (sound)
        {
            sfxVol = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2, 100, 30), sfxVol, 0f, 1f);
            // The label shows sfxVol times ten, so 0.6 reads as about 6. The music slider runs 0
            // to 10 and its value is shown unscaled.
            GUI.Label(new Rect(Screen.width / 2 - 50 + 110, Screen.height / 2 - 5, 100, 30), "SFX: " + (sfxVol * 10));
            musicVol = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 30, 100, 30), musicVol, 0f, 10f);
            GUI.Label(new Rect(Screen.width / 2 - 50 + 110, Screen.height / 2 + 25, 100, 30), "Music: " + musicVol);
            // This assignment runs every frame while the audio panel is open, and it needs an
            // AudioSource on this GameObject.
            audio.volume = sfxVol;
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 90, 100, 30), "Back"))
            {
                sound = false;
                options = true;
            }
        }
        if (video)
        {
            var qualities = QualitySettings.names;
            GUILayout.BeginVertical();
            // Draws one button per quality level, spaced 30 pixels apart and starting 120 above
            // the centre. Passing true also applies the expensive changes.
            for (int i = 0; i < qualities.Length; i++)
            {
                if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 120 + i * 30, 100, 30), qualities[i]))
                    QualitySettings.SetQualityLevel(i, true);
            }
            GUILayout.EndVertical();
            // The slider returns a float from 30 to 120, and the cast truncates it, so 79.9
            // becomes 79. mainCam must be assigned because it is read every frame while this panel
            // is open.
            fieldOfView = (int) GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 150, 100, 20), fieldOfView, 30, 120);
            mainCam.fieldOfView = fieldOfView;
            GUI.Label(new Rect(Screen.width / 2 - 50 + 110, Screen.height / 2 - 155, 100, 30), "FOV: " + fieldOfView);
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 90, 100, 30), "Back"))
            {
                video = false;
                options = true;
            }
        }
    }

    public virtual void Main()
    {
    }
}
