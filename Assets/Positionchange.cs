/*
 * Moves any colliding object named exactly "Car" to world position (0, 2, 5).
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Positionchange : MonoBehaviour
{
    public Positionchange()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        // Sets the transform directly, so a rigidbody on the car keeps its velocity.
        if (other.gameObject.name == "Car")
            other.transform.position = new Vector3(0, 2, 5);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
