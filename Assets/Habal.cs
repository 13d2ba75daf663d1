/*
 * Draws the shared current score in a box centred at one sixth of the screen width, offsetY pixels
 * from the top.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Habal : MonoBehaviour
{
    public float offsetY;
    public float sizeX;
    public float sizeY;

    public Habal()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
    }

    public virtual void OnGUI()
    {
        // E.g. on a 1200-wide screen with sizeX 100, the left edge is 200 - 50 = 150.
        GUI.Box(new Rect(Screen.width / 6 - sizeX / 2, offsetY, sizeX, sizeY), RuntimeServices.op_Addition("Your Score: ", GameMaster1.currentScore));
    }

    public virtual void Main()
    {
    }
}
