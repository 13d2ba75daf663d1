/*
 * On start, hides Loop9 and Collider9; when an object named "Car" collides, swaps Loop8 out for
 * Loop9 and enables Collider9.
 */
using UnityEngine;
using System;

[Serializable()]
public class Cone8 : MonoBehaviour
{
	public GameObject Loop8;
	public GameObject Loop9;
	public GameObject Collider9;
    public virtual void Start ()
	{
		Loop9.active = false;
		Collider9.active = false;
	}
	
	public virtual void OnCollisionEnter(Collision other)
	{
		// Matching is by exact name, so an instantiated car named "Car(Clone)" is ignored.
		if(other.gameObject.name =="Car")
		{
			Loop8.active = false;
			Loop9.active = true;
			Collider9.active = true;
		}
	}

	public virtual void Update ()
	{

	}

	public virtual void Main ()
	{
	}
}
