using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Pickup that raises GMlevel.currentLevel by levelValue and saves the best level reached.
/// </summary>
[Serializable]
public class LevelPick : MonoBehaviour
{
    [NonSerialized]
    public static int Score1 = 1;
    [NonSerialized]
    public static int highScore1;
    public string memoryLevel;
    public float offsetY;
    public float sizeX;
    public float sizeY;
    public Transform coinEffect;
    public int levelValue;
    public AudioClip coinSound;

    public LevelPick()
    {
        offsetY = 40;
        sizeX = 100;
        sizeY = 40;
        levelValue = 1;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // The pickup counts, and goes, only for the player tag or the "Fiat" name.
        if (other.transform.tag == "Player" || other.transform.name == "Fiat")
        {
            Transform instance = (Transform)UnityEngine.Object.Instantiate(coinEffect, base.transform.position, base.transform.rotation);
            // The spawned effect removes itself after 3 seconds.
            UnityEngine.Object.Destroy(instance.gameObject, 3);
            UnityEngine.Object.Destroy(base.gameObject);
            GMlevel.currentLevel += levelValue;
            // The clip plays at this spot, so it outlasts the pickup's own source.
            AudioSource.PlayClipAtPoint(coinSound, base.transform.position);
            // Saves only when higher, so the stored value keeps the maximum; a missing key reads as 0.
            if (GMlevel.currentLevel > PlayerPrefs.GetInt(memoryLevel))
                PlayerPrefs.SetInt(memoryLevel, GMlevel.currentLevel);
        }
    }

    public virtual void Main()
    {
    }
}
