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
        // Either the tag or the name "Player" is enough, so a player object that lacks the tag
        // still fires the sound.
        if (((Component)(otherObj.transform)).tag == "Player" ||
            ((UnityEngine.Object) (otherObj.transform)).name == "Player")
        {
            audio.Play();
        }
    }

    public virtual void Main()
    {
    }
}
