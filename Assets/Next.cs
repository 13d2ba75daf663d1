/*
 * Switches the selection screen from the Canvas2/SelectCar pair to the Canvas3/SelectCar3 pair
 * when the pointer hovers over this object. Start first hides pairs 3 through 9. The hover handler
 * then shows pair 3 and hides every other listed pair, so one pair stays visible.
 */
using System;
using UnityEngine;

[Serializable]
public class Next : MonoBehaviour
{
	public GameObject Canvas2;

	public GameObject SelectCar;

	public GameObject Canvas3;

	public GameObject SelectCar3;

	public GameObject Canvas4;

	public GameObject SelectCar4;

	public GameObject Canvas5;

	public GameObject SelectCar5;

	public GameObject Canvas7;

	public GameObject SelectCar7;

	public GameObject Canvas8;

	public GameObject SelectCar8;

	public GameObject Canvas9;

	public GameObject SelectCar9;

	public GameObject Canvas6;

	public GameObject SelectCar6;

	public virtual void Start()
	{
		Canvas3.active = false;
		SelectCar3.active = false;
		Canvas4.active = false;
		SelectCar4.active = false;
		Canvas5.active = false;
		SelectCar5.active = false;
		Canvas6.active = false;
		SelectCar6.active = false;
		Canvas7.active = false;
		SelectCar7.active = false;
		Canvas8.active = false;
		SelectCar8.active = false;
		Canvas9.active = false;
		SelectCar9.active = false;
	}

	/// <summary>
	/// This runs on each frame while the pointer is over the object, with no click; repeating the
	/// same assignments changes nothing more. If one object fills two fields, the later line wins.
	/// </summary>
	public virtual void OnMouseOver()
	{
		Canvas2.active = false;
		SelectCar.active = false;
		Canvas3.active = true;
		SelectCar3.active = true;
		Canvas4.active = false;
		SelectCar4.active = false;
		Canvas5.active = false;
		SelectCar5.active = false;
		Canvas6.active = false;
		SelectCar6.active = false;
		Canvas7.active = false;
		SelectCar7.active = false;
		Canvas8.active = false;
		SelectCar8.active = false;
		Canvas8.active = false;
		SelectCar8.active = false;
		Canvas9.active = false;
		SelectCar9.active = false;
	}

	public virtual void Main()
	{
	}
}
