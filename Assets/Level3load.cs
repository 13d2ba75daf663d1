/*
 * Loads the "CompleteLevel1" scene when a collider on an object named exactly "Fiat" hits this
 * one.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Level3load : MonoBehaviour
{
    public Level3load()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        // Exact name match, so an object named "Fiat(Clone)" does not trigger it.
        if (other.gameObject.name == "Fiat")
            Application.LoadLevel("CompleteLevel1");
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
