/*
 * Acts as a pickup. When a collider enters its trigger, it adds Score2 to two shared static score
 * counters, destroys itself, and saves a new best to PlayerPrefs when the running score beats it.
 */
using System;
using UnityEngine;


[Serializable]
public class ScoreGM : MonoBehaviour
{
    public int Score2 = 100;

    public int Total2;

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
        ScoreGM2.currentScore2 += Score2;
        // GmNew5 keeps its own counter, which is raised by the same amount so that its label stays
        // in step.
        GmNew5.currentScore2 += Score2;
        // The destruction takes effect at the end of the frame, so the best-score check below
        // still runs.
        UnityEngine.Object.Destroy(this.gameObject);
        // The best score is replaced only when it is strictly beaten. For example, a running 600
        // against a saved 500 saves 600, while a tie leaves it unchanged.
        if (ScoreGM2.currentScore2 > PlayerPrefs.GetInt(memoryName2))
        {
            PlayerPrefs.SetInt(memoryName2, ScoreGM2.currentScore2);
        }
    }

    public virtual void Main()
    {
    }
}
