/*
 * Turns Canvas2 on at start. When anything enters its trigger, it loads the scene named by
 * LoadLevel3, activates Trigger1 and hides Canvas2.
 */
using System;
using UnityEngine;

[Serializable]
public class HideObject : MonoBehaviour
{
    public GameObject Trigger1;

    public string LoadLevel3;

    public GameObject Canvas2;

    public virtual void Start()
    {
        Canvas2.active = true;
    }

    public virtual void OnTriggerEnter(Collider collision)
    {
        // The requested scene load does not stop this method, so the two activation changes below
        // still run.
        Application.LoadLevel(LoadLevel3);
        Trigger1.active = true;
        Canvas2.active = false;
    }

    public virtual void Main()
    {
    }
}
