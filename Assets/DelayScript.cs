/*
 * Loads the CompleteLevel1 scene once, a set delay after Main schedules it.
 */
using UnityEngine;
using System;

[Serializable()]
public class DelayScript : MonoBehaviour
{
	public int delay ;

	public DelayScript ()
	{
		delay = 30;
	}

	public virtual void Load()
	{
		Application.LoadLevel("CompleteLevel1");
	}

	public virtual void Start ()
	{
	

	}

	public virtual void Update ()
	{

	}

	public virtual void Main ()
	{
		// Invoke counts delay in seconds, so the default 30 waits half a minute.
		Invoke("Load",delay);
	}
}
