/*
 * Swaps two canvases: Canvas2 is hidden at start, and hovering the mouse over this object's
 * collider hides Canvas and shows Canvas2.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class LoadSc : MonoBehaviour
{
    public GameObject Canvas;
    public GameObject Canvas2;

    public LoadSc()
    {
    }

    public virtual void Start()
    {
        Canvas2.active = false;
    }

    public virtual void OnMouseOver()
    {
        Canvas.active = false;
        Canvas2.active = true;
    }

    public virtual void Main()
    {
    }
}
