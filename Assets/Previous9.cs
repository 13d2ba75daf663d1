/*
 * Returns the selection screen to the Canvas8/SelectCar8 pair while the pointer hovers over this
 * object, and hides the Canvas2/SelectCar1 pair, pairs 3 through 7, and pair 9. Start does
 * nothing, so the pairs keep their scene state until the first hover.
 */
using System;
using UnityEngine;

[Serializable]
public class Previous9 : MonoBehaviour
{
	public GameObject Canvas3;

	public GameObject SelectCar3;

	public GameObject Canvas2;

	public GameObject SelectCar1;

	public GameObject Canvas4;

	public GameObject SelectCar4;

	public GameObject Canvas5;

	public GameObject SelectCar5;

	public GameObject Canvas6;

	public GameObject SelectCar6;

	public GameObject Canvas7;

	public GameObject SelectCar7;

	public GameObject Canvas8;

	public GameObject SelectCar8;

	public GameObject Canvas9;

	public GameObject SelectCar9;

	public virtual void Start()
	{
	}

	/// <summary>
	/// No click is needed; the handler repeats on each frame the pointer stays over the collider.
	/// </summary>
	public virtual void OnMouseOver()
	{
		Canvas3.active = false;
		SelectCar3.active = false;
		Canvas2.active = false;
		SelectCar1.active = false;
		Canvas4.active = false;
		SelectCar4.active = false;
		Canvas5.active = false;
		SelectCar5.active = false;
		Canvas6.active = false;
		SelectCar6.active = false;
		Canvas7.active = false;
		SelectCar7.active = false;
		Canvas8.active = true;
		SelectCar8.active = true;
		Canvas9.active = false;
		SelectCar9.active = false;
	}

	public virtual void Main()
	{
	}
}
