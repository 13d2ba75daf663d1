/*
 * Loads the scene named in LoadLevel as soon as the pointer moves over this object, without a
 * click.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadLevelRace : MonoBehaviour
{
	public string LoadLevel;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseOver()
	{
		Application.LoadLevel(LoadLevel);
	}

	public virtual void Main()
	{
	}
}
