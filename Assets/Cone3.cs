/*
 * On start, hides Loop4 and Collider4; when an object named "Car" collides, swaps Loop3 out for
 * Loop4 and enables Collider4.
 */
using UnityEngine;
using System;

[Serializable()]
public class Cone3 : MonoBehaviour
{
	public GameObject Loop4;
	public GameObject Loop3;
	public GameObject Collider4;
    public virtual void Start ()
	{
		Loop4.active = false;
		Collider4.active = false;
	}
	
	public virtual void OnCollisionEnter(Collision other)
	{
		// Matching is by exact name, so an instantiated car named "Car(Clone)" is ignored.
		if(other.gameObject.name =="Car")
		{
			Loop3.active = false;
			Loop4.active = true;
			Collider4.active = true;
		}
	}

	public virtual void Update ()
	{

	}

	public virtual void Main ()
	{
	}
}
