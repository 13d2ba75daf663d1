/*
 * Checkpoint step: Loop12 and Collider12 start hidden, and a hit from an object named Car hides
 * Loop11 and reveals Loop12 and Collider12.
 */
using UnityEngine;

public class Cone11 : MonoBehaviour {
	public GameObject Loop11;
	public GameObject Loop12;

	
	public GameObject Collider12;
	
	
	public void Start () {
		Loop12.active = false;
		
		Collider12.active = false;
	}
	
	public void OnCollisionEnter (Collision other) {
		if(other.gameObject.name == "Car")	
		{
		Loop11.active = false;
		Loop12.active = true;
		Collider12.active = true;
		}
		
	}
	public void Update () {

	}
}
