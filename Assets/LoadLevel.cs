using System;
using UnityEngine;

[Serializable]
public class LoadLevel : MonoBehaviour
{
    public string LevelName;

    // Use this for initialization
    public void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        // Only an object named exactly "Car" triggers the load. LevelName must be a scene included
        // in the build.
        if (other.gameObject.name == "Car")
        {
            Application.LoadLevel(LevelName);
        }
    }

    public virtual void Main()
    {
    }
}
