using System;
using UnityEngine;

[Serializable]
public class MakeActive : MonoBehaviour
{
    public GameObject Sphere1;

    // Use this for initialization
    public void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider collision)
    {
        // Any collider entering activates Sphere1. Activating an object that is already active
        // changes nothing.
        Sphere1.active = true;
    }

    public virtual void Main()
    {
    }
}
