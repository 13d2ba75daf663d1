/*
 * Loads the MainMenu1 scene when this object collides with an object named exactly Suitcase2.
 */
using System;
using UnityEngine;

[Serializable]
public class Suitcase : MonoBehaviour
{
     public virtual void Start()
    {
    }

     public virtual void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.name == "Suitcase2")
        {
            Application.LoadLevel("MainMenu1");
        }
    }

     public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
