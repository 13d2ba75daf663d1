/*
 * Scene component with empty Start, Update and Main methods, so attaching it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class GameMaster : MonoBehaviour
{
     public virtual void Start()
    {
    }

     public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
