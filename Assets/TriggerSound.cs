/*
 * Plays this object's AudioSource when a collider tagged or named Player enters its trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerSound : MonoBehaviour
{
     public virtual void Start()
    {
    }

     public virtual void OnTriggerEnter(Collider otherObj)
    {
        // Either the tag or the name alone is enough to match.
        if (otherObj.transform.tag == "Player" ||
            otherObj.transform.name == "Player")
        {
            audio.Play();
        }
    }

    public virtual void Main()
    {
    }
}
