/*
 * On a physical collision with an object named exactly "SphereVis", deactivates the GameObject
 * assigned to the SphereVis field.
 */
using System;
using UnityEngine;

[Serializable]
public class HideSpheres : MonoBehaviour
{
    public GameObject SphereVis;

    public virtual void OnCollisionEnter(Collision other)
    {
        // The comparison is by name and case-sensitive, and the object hidden is the assigned
        // field, which need not be the one that was hit.
        if (other.gameObject.name == "SphereVis")
        {
            SphereVis.active = false;
        }
    }

    public virtual void Main()
    {
    }
}
