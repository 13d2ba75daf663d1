using System;
using UnityEngine;

[Serializable]
public class SpiningCube : MonoBehaviour
{
    public float speed = 10F;

    // Update is called once per frame
    public virtual void Update()
    {
        // Scaling by deltaTime makes speed degrees per second, independent of frame rate.
        this.transform.Rotate(Vector3.down, speed * Time.deltaTime);
    }

    public virtual void Main()
    {
    }
}
