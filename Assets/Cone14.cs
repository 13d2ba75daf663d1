/*
 * Checkpoint step: Loop15 and Collider15 start hidden, and a hit from an object named Car hides
 * Loop14 and reveals Loop15 and Collider15.
 */
using UnityEngine;

public class Cone14 : MonoBehaviour {
	public GameObject Loop14;
	public GameObject Loop15;
	
	public GameObject Collider15;
	public void Start () {
		Loop15.active = false;
		
		Collider15.active = false;
	}
	
	public void OnCollisionEnter (Collision other) {
		if(other.gameObject.name == "Car")	
		{
		Loop14.active = false;
		Loop15.active = true;
		Collider15.active = true;
		}
		
	}
	public void Update () {
	}
}
