/*
 * Wraps Input.GetAxis with four on-screen W/A/S/D buttons, so touch presses stand in for keyboard
 * or joystick axes.
 */
using System;
using UnityEngine;

[Serializable]
public class opentouch : MonoBehaviour
{
    private float axisH = 0f;

    private float axisV = 0f;

    public virtual float InputGetAxis(string axis)
    {
        float axisValue = Input.GetAxis(axis);
        // Real device input wins when its magnitude is above 0.005. Smaller values count as idle,
        // and the button state is used instead.
        if (Mathf.Abs(axisValue) > 0.005f)
        {
            return axisValue;
        }

        if (axis == "Horizontal")
        {
            return axisH;
        }

        if (axis == "Vertical")
        {
            return axisV;
        }

        // Axis names other than Horizontal and Vertical give 0 when real input is idle.
        return 0;
    }

    public virtual void OnGUI()
    {
        // The axes are cleared on every OnGUI call, so a value lasts only while a button is held.
        axisV = axisH = 0;
        if (GUI.RepeatButton(new Rect(50, 10, 40, 40), "W"))
        {
            axisV = 1;
        }

        if (GUI.RepeatButton(new Rect(50, 90, 40, 40), "S"))
        {
            axisV = -1;
        }

        if (GUI.RepeatButton(new Rect(10, 50, 40, 40), "A"))
        {
            axisH = -1;
        }

        // Checked after A, so if both A and D are held, D wins and axisH is 1. In the same way, S
        // beats W.
        if (GUI.RepeatButton(new Rect(90, 50, 40, 40), "D"))
        {
            axisH = 1;
        }
    }

    public virtual void Main()
    {
    }
}
