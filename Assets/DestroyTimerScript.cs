/*
 * Removes its own game object once the time summed since it began updating reaches destroyAfter
 * seconds, 2 by default.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class DestroyTimerScript : MonoBehaviour
{
    public float destroyAfter;
    private float timer;

    public DestroyTimerScript()
    {
        destroyAfter = 2;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        timer += Time.deltaTime;
        // Reaching the limit exactly also destroys it; zero or a negative limit destroys it on the
        // first frame.
        if (!(destroyAfter > timer))
        {
            UnityEngine.Object.Destroy(base.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
