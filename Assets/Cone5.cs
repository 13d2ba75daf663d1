/*
 * On start, hides Loop6 and Collider6; when an object named "Car" collides, swaps Loop5 out for
 * Loop6 and enables Collider6.
 */
using UnityEngine;
using System;

[Serializable()]
public class Cone5 : MonoBehaviour
{
	public GameObject Loop6;
	public GameObject Loop5;
	public GameObject Collider6;
    public virtual void Start ()
	{
		Loop6.active = false;
		Collider6.active = false;
	}
	
	public virtual void OnCollisionEnter(Collision other)
	{
		// Matching is by exact name, so an instantiated car named "Car(Clone)" is ignored.
		if(other.gameObject.name =="Car")
		{
			Loop5.active = false;
			Loop6.active = true;
			Collider6.active = true;
		}
	}

	public virtual void Update ()
	{

	}

	public virtual void Main ()
	{
	}
}
