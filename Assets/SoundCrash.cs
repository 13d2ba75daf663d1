/*
 * Plays the object's AudioSource whenever it takes part in a physical collision.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundCrash : MonoBehaviour
{
    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision != null)
        {
            // Play restarts the clip, so a quick run of impacts retriggers it from the start.
            this.audio.Play();
        }
    }

    public virtual void Main()
    {
    }
}
