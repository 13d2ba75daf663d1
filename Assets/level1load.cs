using System;
using UnityEngine;

[Serializable]
public class level1load : MonoBehaviour
{
    public void Start()
    {
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        // Only a colliding object named exactly "Fiat" loads the "CompleteLevel" scene.
        if (other.gameObject.name == "Fiat")
        {
            Application.LoadLevel("CompleteLevel");
        }
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
