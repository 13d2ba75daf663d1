/*
 * Pins an object's Y and Z rotation to a fixed angle every frame while leaving its X rotation
 * free.
 */
using System;
using UnityEngine;

[Serializable]
public class LockRotate : MonoBehaviour
{
    public int lockPos;

    // Update is called once per frame
    public virtual void Update()
    {
        // The X Euler angle is kept, and Y and Z are both forced to lockPos. For example, with
        // lockPos 0 only pitch remains.
        this.transform.rotation = Quaternion.Euler(this.transform.rotation.eulerAngles.x, lockPos, lockPos);
    }

    public virtual void Main()
    {
    }
}
