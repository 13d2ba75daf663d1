/*
 * Hides the Loading object at start and shows it once the pointer hovers over this object; the
 * Canvas fields are not touched here.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadingScript : MonoBehaviour
{
	public GameObject Canvas3;

	public GameObject Canvas4;

	public GameObject Canvas1;

	public GameObject Canvas5;

	public GameObject Canvas6;

	public GameObject Canvas7;

	public GameObject Canvas8;

	public GameObject Canvas9;

	public GameObject Loading;

	public virtual void Start()
	{
		Loading.active = false;
	}

	public virtual void OnMouseOver()
	{
		Loading.active = true;
	}

	public virtual void Main()
	{
	}
}
