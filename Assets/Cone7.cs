/*
 * On start, hides Loop8 and Collider8; when an object named "Car" collides, swaps Loop7 out for
 * Loop8 and enables Collider8.
 */
using UnityEngine;
using System;

[Serializable()]
public class Cone7 : MonoBehaviour
{
	public GameObject Loop8;
	public GameObject Loop7;
	public GameObject Collider8;
    public virtual void Start ()
	{
		Loop8.active = false;
		Collider8.active = false;
	}
	
	public virtual void OnCollisionEnter(Collision other)
	{
		// Matching is by exact name, so an instantiated car named "Car(Clone)" is ignored.
		if(other.gameObject.name =="Car")
		{
			Loop7.active = false;
			Loop8.active = true;
			Collider8.active = true;
		}
	}

	public virtual void Update ()
	{

	}

	public virtual void Main ()
	{
	}
}
