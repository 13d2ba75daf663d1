/*
 * On start, hides Loop3 and Collider3; when an object named "Car" collides, swaps Loop2 out for
 * Loop3 and enables Collider3.
 */
using UnityEngine;
using System;

[Serializable()]
public class Cone2 : MonoBehaviour
{
	public GameObject Loop3;
	public GameObject Loop2;
	public GameObject Collider3;
    public virtual void Start ()
	{
		Loop3.active = false;
		Collider3.active = false;
	}
	
	public virtual void OnCollisionEnter(Collision other)
	{
		// Matching is by exact name, so an instantiated car named "Car(Clone)" is ignored.
		if(other.gameObject.name =="Car")
		{
			Loop2.active = false;
			Loop3.active = true;
			Collider3.active = true;
		}
	}

	public virtual void Update ()
	{

	}

	public virtual void Main ()
	{
	}
}
