/*
 * Checkpoint step: Loop11 and Collider11 start hidden, and a hit from an object named Car hides
 * Loop10 and reveals Loop11 and Collider11.
 */
using UnityEngine;

public class Cone10 : MonoBehaviour {
	public GameObject Loop10;
	public GameObject Loop11;
	
	public GameObject Collider11;
	public void Start () {
		Loop11.active = false;
		
		Collider11.active = false;
	}
	
	public void OnCollisionEnter (Collision other) {
		if(other.gameObject.name == "Car")	
		{
		Loop10.active = false;
		Loop11.active = true;
		Collider11.active = true;
		}
		
	}
	public void Update () {
	
	}
}
