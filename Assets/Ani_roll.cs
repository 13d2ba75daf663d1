/*
 * Anti-roll stabiliser for a left and right wheel pair. Each physics step it measures how far each
 * grounded wheel's suspension is extended. It then pushes the two sides of this object's rigidbody
 * in opposite vertical directions, in proportion to the difference.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Ani_roll : MonoBehaviour
{
    public WheelCollider WheelL;
    public WheelCollider WheelR;
    public float AntiRoll;

    public Ani_roll()
    {
        AntiRoll = 5000f;
    }

    public virtual void Update()
    {
    }

    public virtual void FixedUpdate()
    {
        WheelHit hit;
        float travelL = 1f;
        float travelR = 1f;
        bool groundedL = WheelL.GetGroundHit(out hit);
        if (groundedL)
            travelL = (-WheelL.transform.InverseTransformPoint(hit.point).y - WheelL.radius) / WheelL.suspensionDistance;
        bool groundedR = WheelR.GetGroundHit(out hit);
        if (groundedR)
            travelR = (-WheelR.transform.InverseTransformPoint(hit.point).y - WheelR.radius) / WheelR.suspensionDistance;
        // E.g. travelL 0.6, travelR 0.4 and AntiRoll 5000 give 1000, so the left wheel is pushed
        // down by 1000 and the right up by 1000.
        float antiRollForce = (travelL - travelR) * AntiRoll;
        if (groundedL)
            base.rigidbody.AddForceAtPosition(WheelL.transform.up * -antiRollForce, WheelL.transform.position);
        if (groundedR)
            base.rigidbody.AddForceAtPosition(WheelR.transform.up * antiRollForce, WheelR.transform.position);
    }

    public virtual void Main()
    {
    }
}
