/*
 * Exits the application when ClickExit is called; in the Unity editor, Application.Quit has no
 * effect.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Quit : MonoBehaviour
{
    public Quit()
    {
    }

    public virtual void ClickExit()
    {
        Application.Quit();
    }

    public virtual void Main()
    {
    }
}
