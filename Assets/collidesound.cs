/*
 * Plays the snd clip through the object's AudioSource on the first CharacterController hit only.
 */
using System;
using UnityEngine;

[Serializable]
public class collidesound : MonoBehaviour
{
    public AudioClip snd;

    public bool played;

    public virtual void OnControllerColliderHit(ControllerColliderHit hit)
    {
        // Once played is true, later hits stay silent for the life of this component, unless the
        // field is reset elsewhere.
        if (played == false)
        {
            this.audio.PlayOneShot(snd);
            played = true;
        }
    }

    public virtual void Main()
    {
        this.audio.Play();
    }
}
