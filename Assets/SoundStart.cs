/*
 * Gathers the active AudioSources once at Awake. StopAllAudio then stops each source it gathered.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundStart : MonoBehaviour
{
    private AudioSource[] allAudioSources;
     /// <summary>
     /// Sources created or activated after Awake are not in the array.
     /// </summary>
     public virtual void Awake() => allAudioSources = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];

     public virtual void StopAllAudio()
    {
        foreach (var audioS in allAudioSources)
        {
            audioS.Stop();
        }
    }

    public virtual void Main()
    {
    }
}
