/*
 * At start, shows the Canvas2/SelectCar pair and hides pairs 3 and 4, so the selection screen
 * opens on that pair whatever the scene's saved state.
 */
using System;
using UnityEngine;

[Serializable]
public class a : MonoBehaviour
{
	public GameObject Canvas2;

	public GameObject SelectCar;

	public GameObject Canvas3;

	public GameObject SelectCar3;

	public GameObject Canvas4;

	public GameObject SelectCar4;

	public virtual void Start()
	{
		Canvas3.active = false;
		SelectCar3.active = false;
		Canvas4.active = false;
		SelectCar4.active = false;
		Canvas2.active = true;
		SelectCar.active = true;
	}

	public virtual void Main()
	{
	}
}
