/*
 * Resets the shared static ScoreGM2.currentScore2 to zero on every frame that the pointer rests
 * over this object's collider, with no click required.
 */
using System;
using UnityEngine;

[Serializable]
public class GM6 : MonoBehaviour
{
	public int Score;

	public int Total;

	public string memoryName1;

	public string memoryName2;

	public float offsetY;

	public float sizeX;

	public float sizeY;

	public Transform coinEffect;

	public int coinValue;

	public AudioClip coinSound;

	public GameObject Trigger1;

	public GameObject Trigger2;

	public GameObject Trigger3;

	public GameObject CarName1;

	public GameObject CarName2;

	public GameObject CarMain;

	public GM6()
	{
		Score = 100;
		offsetY = 40f;
		sizeX = 100f;
		sizeY = 40f;
		coinValue = 500;
	}

	public virtual void Start()
	{
	}

	public virtual void OnMouseOver()
	{
		// A value minus itself is 0 for any int, so this is a reset; for example, 740 - 740 = 0.
		ScoreGM2.currentScore2 -= ScoreGM2.currentScore2;
	}

	public virtual void Main()
	{
	}
}
