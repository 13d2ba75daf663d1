/*
 * Counts down from timer seconds every frame and loads LoseLevel once it reaches zero. OnGUI draws
 * the remaining seconds, laid out in an X by Y reference space.
 */
using System;
using UnityEngine;

[Serializable]
public class Timer : MonoBehaviour
{
     public float timer = 30;
     public Texture2D image;
     public Texture2D timerImg;
     public bool text1;
     public GUIStyle gStyle;
     public GUIStyle gStyle1;
     public string levelname;
     public float X = 1700;
     public float Y = 800;

     public virtual void Update()
    {
        timer -= Time.deltaTime;
        // Clamping to zero keeps the displayed value from going negative.
        if (!(timer > 0))
        {
            timer = 0;
            Application.LoadLevel("LoseLevel");
            text1 = true;
        }
    }

     public virtual void OnGUI()
    {
        // With the defaults of 1700 by 800, an 850 by 400 screen halves every rect, so x 140 draws
        // at 70.
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f*Screen.width/X, 1f* Screen.height/Y, 1f));
        // The "0" format rounds, so 29.6 shows as 30.
        GUI.Box(new Rect(140, 30, 50, 20), timer.ToString("0"), gStyle1);
        if (text1 && GUI.Button(new Rect(700, 500, 450, 175), image, gStyle))
            text1 = false;
    }

    public virtual void Main()
    {
    }
}
