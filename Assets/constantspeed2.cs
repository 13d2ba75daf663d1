/*
 * Pushes its rigidbody forward in local space with a fixed force each physics step while its speed
 * is at most maxSpeed, and locks the screen to landscape at start.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class constantspeed2 : MonoBehaviour
{
    public float maxSpeed;
    public float accel;

    public constantspeed2()
    {
        maxSpeed = 150;
        accel = 100;
    }

    public virtual void Start()
    {
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }

    public virtual void Update()
    {
    }

    public virtual void FixedUpdate()
    {
        // At exactly maxSpeed, the force is still added, so speed can briefly pass the cap.
        if (!(base.rigidbody.velocity.magnitude > maxSpeed))
            base.rigidbody.AddRelativeForce(Vector3.forward * accel);
    }

    public virtual void Main()
    {
    }
}
