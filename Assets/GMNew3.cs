/*
 * While the mouse pointer rests over this object's collider, sets the shared static
 * GameMaster1.currentScore to zero. Unity calls OnMouseOver on each frame the pointer stays there.
 */
using System;
using UnityEngine;


[Serializable]
public class GMNew3 : MonoBehaviour
{
    public int Score = 100;

    public int Total;

    public string memoryName1;

    public string memoryName2;

    public float offsetY = 40;

    public float sizeX = 100;

    public float sizeY = 40;

    public Transform coinEffect;

    public int coinValue = 500;

    public AudioClip coinSound;

    public GameObject Trigger1;

    public GameObject Trigger2;

    public GameObject Trigger3;

    public GameObject CarName1;

    public GameObject CarName2;

    public GameObject CarMain;

    public void Start()
    {
    }

    public virtual void OnMouseOver()
    {
        // Subtracting the value from itself always gives zero, for example 300 - 300 = 0.
        GameMaster1.currentScore -= GameMaster1.currentScore;
    }

    public virtual void Main()
    {
    }
}
