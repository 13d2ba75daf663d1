/*
 * Checkpoint step: Loop14 and Collider14 start hidden, and a hit from an object named Car hides
 * Loop13 and reveals Loop14 and Collider14.
 */
using UnityEngine;

public class Cone13 : MonoBehaviour {
	public GameObject Loop13;
	public GameObject Loop14;
	
	public GameObject Collider14;
	public void Start () {
		Loop14.active = false;
		
		Collider14.active = false;
	}
	
	public void OnCollisionEnter (Collision other) {
		if(other.gameObject.name == "Car")	
		{
		Loop13.active = false;
		Loop14.active = true;
		Collider14.active = true;
		}
		
	}
	public void Update () {

	}
}
