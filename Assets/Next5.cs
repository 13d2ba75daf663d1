/*
 * Shows the Canvas5/SelectCar5 pair while the pointer hovers over this object and hides pairs 1,
 * 3, 4 and 6 through 9. Start only hides SelectCar5, so Canvas5 keeps its scene state until the
 * first hover.
 */
using System;
using UnityEngine;

[Serializable]
public class Next5 : MonoBehaviour
{
	public GameObject Canvas3;

	public GameObject SelectCar3;

	public GameObject Canvas4;

	public GameObject SelectCar4;

	public GameObject Canvas1;

	public GameObject SelectCar1;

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
		SelectCar5.active = false;
	}

	/// <summary>
	/// This fires on every hovered frame without a click, so passing the pointer over the object is
	/// enough to switch pairs.
	/// </summary>
	public virtual void OnMouseOver()
	{
		Canvas1.active = false;
		SelectCar1.active = false;
		Canvas3.active = false;
		SelectCar3.active = false;
		Canvas4.active = false;
		SelectCar4.active = false;
		Canvas5.active = true;
		SelectCar5.active = true;
		Canvas6.active = false;
		SelectCar6.active = false;
		Canvas7.active = false;
		SelectCar7.active = false;
		Canvas8.active = false;
		SelectCar8.active = false;
		Canvas9.active = false;
		SelectCar9.active = false;
	}

	public virtual void Main()
	{
	}
}
