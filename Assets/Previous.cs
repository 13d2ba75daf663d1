/*
 * Steps back from the Canvas3/SelectCar3 pair to the Canvas2/SelectCar1 pair while the pointer
 * hovers over this object; no other pair is changed.
 */
using System;
using UnityEngine;

[Serializable]
public class Previous : MonoBehaviour
{
	public GameObject Canvas3;

	public GameObject SelectCar3;

	public GameObject Canvas2;

	public GameObject SelectCar1;

	public virtual void Start()
	{
	}

	public virtual void OnMouseOver()
	{
		Canvas3.active = false;
		SelectCar3.active = false;
		Canvas2.active = true;
		SelectCar1.active = true;
	}

	public virtual void Main()
	{
	}
}
