/*
 * On start, hides Loop7 and Collider7; when an object named "Car" collides, swaps Loop6 out for
 * Loop7 and enables Collider7.
 */
using UnityEngine;
using System;

[Serializable()]
public class cone6 : MonoBehaviour
{
	public GameObject Loop7;
	public GameObject Loop6;
	public GameObject Collider7;
    public virtual void Start ()
	{
		Loop7.active = false;
		Collider7.active = false;
	}
	
	public virtual void OnCollisionEnter(Collision other)
	{
		// Matching is by exact name, so an instantiated car named "Car(Clone)" is ignored.
		if(other.gameObject.name =="Car")
		{
			Loop6.active = false;
			Loop7.active = true;
			Collider7.active = true;
		}
	}

	public virtual void Update ()
	{

	}

	public virtual void Main ()
	{
	}
}
