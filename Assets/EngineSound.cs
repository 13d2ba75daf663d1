/*
 * Component that carries a gearRatio integer array, set per instance in the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class EngineSound : MonoBehaviour
{
    public int[] gearRatio;

    public void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
