using System;
using UnityEngine;

[Serializable]
public class SpiningCubeLeft : MonoBehaviour
{
    public float speed = 10F;

    // Update is called once per frame
    public virtual void Update()
    {
        // Opposite axis to SpiningCube, so it turns the other way at the same rate.
        this.transform.Rotate(Vector3.up, speed * Time.deltaTime);
    }

    public virtual void Main()
    {
    }
}
