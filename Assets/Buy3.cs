/*
 * Handles a 50000-credit purchase kept in PlayerPrefs: a left click on this object deducts the
 * price from the key in memoryName2 and saves BuyS2 = 1. Main reads BuyS2 into BuyStr3, which
 * Update uses to swap c for Racebtn.
 */
using System;
using UnityEngine;

[Serializable]
public class Buy3 : MonoBehaviour
{
	public string memoryName1;

	public int CarValue;

	public int Remaining;

	public string memoryName2;

	public string memoryName3;

	public string memoryName4;

	public GameObject c;

	public GameObject Racebtn;

	public int BuyStr3;

	public Buy3()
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
		if (BuyStr3 == 1)
		{
			c.active = false;
			Racebtn.active = true;
		}
		else if (BuyStr3 == 0)
		{
			c.active = true;
			Racebtn.active = false;
		}
	}

	public virtual void OnMouseOver()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// A balance of exactly 50000 matches neither branch, and a missing key reads as 0.
			if (50000 < PlayerPrefs.GetInt(memoryName2))
			{
				PlayerPrefs.SetInt(memoryName2, PlayerPrefs.GetInt(memoryName2) - 50000);
				PlayerPrefs.SetInt("BuyS2", 1);
				Debug.Log("BuyS2 = 1");
				Application.LoadLevel("Mission");
			}
			else if (50000 > PlayerPrefs.GetInt(memoryName2))
			{
				PlayerPrefs.SetInt("BuyS2", 0);
				Debug.Log("BuyS2 = 0");
			}
		}
	}

	public virtual void Main()
	{
		BuyStr3 = PlayerPrefs.GetInt("BuyS2");
	}
}
