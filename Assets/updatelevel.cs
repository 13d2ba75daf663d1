/*
 * Shows an image button that loads the scene named "MainMenu" when clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class updatelevel : MonoBehaviour
{
    public Texture2D image;

    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(300, 250, 140, 50), image))
        {
            // The button returns true only on the GUI pass in which the click is released.
            Application.LoadLevel("MainMenu");
        }
    }

    public virtual void Main()
    {
    }
}
