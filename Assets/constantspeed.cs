/*
 * Pushes a rigidbody forward along its own axis each physics step until its speed exceeds
 * maxSpeed, and locks the screen to landscape at start.
 */
using System;
using UnityEngine;

[Serializable]
public class constantspeed : MonoBehaviour
{
    public float maxSpeed = 150f;

    public float accel = 100f;

    public void Start()
    {
        Screen.orientation = ScreenOrientation.Landscape;
    }

    public virtual void Update()
    {
    }

    public virtual void FixedUpdate()
    {
        // The force is still applied at exactly maxSpeed, so speed can overshoot slightly. For
        // example, at 150 the push continues until the next step.
        if (!(rigidbody.velocity.magnitude > maxSpeed))
        {
            rigidbody.AddRelativeForce(Vector3.forward * accel);
        }
    }

    public virtual void Main()
    {
    }
}
