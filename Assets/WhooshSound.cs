/*
 * Plays the assigned clip once through the object's AudioSource each time a collider enters its
 * trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class WhooshSound : MonoBehaviour
{
    public AudioClip soundfiles;

    public virtual void OnTriggerEnter(Collider trigger)
    {
        // PlayOneShot mixes overlapping plays instead of cutting off the previous one.
        this.audio.PlayOneShot(soundfiles);
    }

    public virtual void Main()
    {
    }
}
