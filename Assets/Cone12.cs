/*
 * Checkpoint step: Loop13 and Collider13 start hidden, and a hit from an object named Car hides
 * Loop12 and reveals Loop13 and Collider13.
 */
using UnityEngine;

public class Cone12 : MonoBehaviour {
	public GameObject Loop12;
	public GameObject Loop13;
	
	public GameObject Collider13;
	public void Start () {
		Loop13.active = false;
		
		Collider13.active = false;
	}
	
	public void OnCollisionEnter (Collision other) {
		if(other.gameObject.name == "Car")	
		{
		Loop12.active = false;
		Loop13.active = true;
		Collider13.active = true;
		}
		
	}

	public void Update () {
	}
}
