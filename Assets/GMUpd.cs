/*
 * Acts as a pickup. When a collider enters its trigger, it adds Score to GameMaster1's current and
 * high counters, destroys its own GameObject and writes both a high value and a running total to
 * PlayerPrefs.
 */
using System;
using UnityEngine;


[Serializable]
public class GMUpd : MonoBehaviour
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

    // Update is called once per frame
    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider collision)
    {
        GameMaster1.currentScore += Score;
        GameMaster1.highScore += Score;
        // Total is the sum of both counters after they were raised. For example, current 200 and
        // high 300 give 500.
        Total = GameMaster1.currentScore + GameMaster1.highScore;
        // Unity delays the actual destruction until the end of the frame, so the two PlayerPrefs
        // writes below still run.
        UnityEngine.Object.Destroy(this.gameObject);
        PlayerPrefs.SetInt(memoryName1, GameMaster1.highScore);
        // Adds Score to the saved running total. For example, a stored 1000 plus a Score of 100 is
        // saved as 1100.
        PlayerPrefs.SetInt(memoryName2, PlayerPrefs.GetInt(memoryName2) + Score);
    }

    public virtual void Main()
    {
    }
}
