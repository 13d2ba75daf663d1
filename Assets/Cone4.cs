/*
 * On start, hides Loop5 and Collider5; when an object named "Car" collides, swaps Loop4 out for
 * Loop5 and enables Collider5.
 */
using UnityEngine;
using System;

[Serializable()]
public class Cone4 : MonoBehaviour
{
	public GameObject Loop5;
	public GameObject Loop4;
	public GameObject Collider5;
    public virtual void Start ()
	{
		Loop5.active = false;
		Collider5.active = false;
	}
	
	public virtual void OnCollisionEnter(Collision other)
	{
		// Matching is by exact name, so an instantiated car named "Car(Clone)" is ignored.
		if(other.gameObject.name =="Car")
		{
			Loop4.active = false;
			Loop5.active = true;
			Collider5.active = true;
		}
	}

	public virtual void Update ()
	{

	}

	public virtual void Main ()
	{
	}
}
