/*
 * On start, hides Loop10 and Collider10; when an object named "Car" collides, swaps Loop9 out for
 * Loop10 and enables Collider10.
 */
using UnityEngine;
using System;

[Serializable()]
public class Cone9 : MonoBehaviour
{
	public GameObject Loop9;
	public GameObject Loop10;
	public GameObject Collider10;
    public virtual void Start ()
	{
		Loop10.active = false;
		Collider10.active = false;
	}
	
	public virtual void OnCollisionEnter(Collision other)
	{
		// Matching is by exact name, so an instantiated car named "Car(Clone)" is ignored.
		if(other.gameObject.name =="Car")
		{
			Loop9.active = false;
			Loop10.active = true;
			Collider10.active = true;
		}
	}

	public virtual void Update ()
	{

	}

	public virtual void Main ()
	{
	}
}
