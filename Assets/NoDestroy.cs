/*
 * Marks its game object to persist across scene loads as soon as it awakens, so it and its
 * components stay alive in later scenes.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class NoDestroy : MonoBehaviour
{
    public NoDestroy()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Awake()
    {
        UnityEngine.Object.DontDestroyOnLoad(base.transform.gameObject);
    }

    public virtual void Main()
    {
    }
}
