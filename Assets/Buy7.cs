/*
 * Handles a 250000-credit purchase kept in PlayerPrefs: a left click on this object deducts the
 * price and saves BuyM7 = 1 and RacebtnM7 = 2. Main reads both keys, and Update then sets the Buy5
 * object from BuyStr3 and Racebtn from Raceint, each on its own.
 */
using System;
using UnityEngine;

[Serializable]
public class Buy7 : MonoBehaviour
{
	public string memoryName1;

	public int CarValue;

	public int Remaining;

	public string memoryName2;

	public string memoryName3;

	public string memoryName4;

	public GameObject Buy5;

	public GameObject Racebtn;

	public int Raceint;

	public int BuyStr3;

	public Buy7()
	{
		CarValue = 600;
	}

	public virtual void Start()
	{
		Racebtn.active = false;
	}

	public virtual void Update()
	{
		if (BuyStr3 == 1)
		{
			Buy5.active = false;
		}
		else if (BuyStr3 == 0)
		{
			Buy5.active = true;
		}
		// Only 2 shows the race button and only 0 hides it; any other stored value leaves it
		// unchanged.
		if (Raceint == 2)
		{
			Racebtn.active = true;
		}
		else if (Raceint == 0)
		{
			Racebtn.active = false;
		}
	}

	public virtual void OnMouseOver()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// A balance of exactly 250000 matches neither branch, so neither key is written.
			if (250000 < PlayerPrefs.GetInt(memoryName2))
			{
				PlayerPrefs.SetInt(memoryName2, PlayerPrefs.GetInt(memoryName2) - 250000);
				PlayerPrefs.SetInt("BuyM7", 1);
				Debug.Log("BuyM7 = 1");
				PlayerPrefs.SetInt("RacebtnM7", 2);
				Debug.Log("RacebtnM7 = 2");
				Application.LoadLevel("Mission");
			}
			else if (250000 > PlayerPrefs.GetInt(memoryName2))
			{
				PlayerPrefs.SetInt("BuyM7", 0);
				Debug.Log("BuyM7 = 0");
				PlayerPrefs.SetInt("RacebtnM7", 0);
				Debug.Log("RacebtnM7 = 0");
			}
		}
	}

	public virtual void Main()
	{
		BuyStr3 = PlayerPrefs.GetInt("BuyM7");
		Raceint = PlayerPrefs.GetInt("RacebtnM7");
	}
}
