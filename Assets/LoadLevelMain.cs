/*
 * Loads the scene named by LevelName when an object named "Car" collides with this object.
 */
using UnityEngine;
using System;

[Serializable()]
public class LoadLevelMain : MonoBehaviour
{
	public string LevelName;

	public LoadLevelMain ()
	{
	}

	public virtual void Start ()
	{

	}

	public virtual void Update ()
	{

	}

	public virtual void OnCollisionEnter(Collision other)
	{
		// The name must match exactly, so "Car(Clone)" does not trigger loading.
		if(other.gameObject.name =="Car")
			Application.LoadLevel(LevelName);
	}

	public virtual void Main ()
	{
	}
}
