/*
 * Copies the sfxVol setting from a Settings1 component on optionsObj into this object's
 * AudioSource volume.
 */
using System;
using UnityEngine;

[Serializable]
public class audiosource : MonoBehaviour
{
    public GameObject optionsObj;

    public void Start()
    {
    }

    public virtual void Update()
    {
        // The value is read every frame, so a change made in Settings1 is heard on the next frame.
        this.audio.volume = ((Settings1)optionsObj.GetComponent(typeof(Settings1))).sfxVol;
    }

    public virtual void Main()
    {
    }
}
