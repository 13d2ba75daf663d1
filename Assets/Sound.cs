/*
 * Mutes all audio by forcing the global listener volume to zero every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Sound : MonoBehaviour
{
     public virtual void Start()
    {
    }

     public virtual void Update() => AudioListener.volume = 0f;

    public virtual void Main()
    {
    }
}
