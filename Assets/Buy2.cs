/*
 * Handles a 15000-credit purchase kept in PlayerPrefs: a left click on this object deducts the
 * price from the key in memoryName2 and saves BuyA1 = 1. Main reads BuyA1 into BuyStr2, which
 * Update uses to swap b for Racebtn.
 */
using System;
using UnityEngine;

[Serializable]
public class Buy2 : MonoBehaviour
{
	public string memoryName1;

	public int CarValue;

	public int Remaining;

	public string memoryName2;

	public string memoryName3;

	public string memoryName4;

	public GameObject b;

	public GameObject Racebtn;

	public int BuyStr2;

	public Buy2()
	{
		CarValue = 600;
	}

	public virtual void Start()
	{
		Racebtn.active = false;
	}

	public virtual void Update()
	{
		// Values other than 0 or 1 leave both objects as they are.
		if (BuyStr2 == 1)
		{
			b.active = false;
			Racebtn.active = true;
		}
		else if (BuyStr2 == 0)
		{
			b.active = true;
			Racebtn.active = false;
		}
	}

	public virtual void OnMouseOver()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// A balance of exactly 15000 matches neither branch, and a missing key reads as 0.
			if (15000 < PlayerPrefs.GetInt(memoryName2))
			{
				PlayerPrefs.SetInt(memoryName2, PlayerPrefs.GetInt(memoryName2) - 15000);
				PlayerPrefs.SetInt("BuyA1", 1);
				Debug.Log("BuyA1 = 1");
				Application.LoadLevel("Mission");
			}
			else if (15000 > PlayerPrefs.GetInt(memoryName2))
			{
				PlayerPrefs.SetInt("BuyA1", 0);
				Debug.Log("BuyA1 = 0");
			}
		}
	}

	public virtual void Main()
	{
		BuyStr2 = PlayerPrefs.GetInt("BuyA1");
	}
}
