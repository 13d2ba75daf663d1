/*
 * Checkpoint step: Loop2 and Collider2 start hidden, and when an object named Car hits this, Loop1
 * hides while Loop2 and Collider2 appear.
 */
using UnityEngine;

public class Cone1 : MonoBehaviour {
	public GameObject Loop1;
	public GameObject Loop2;
	
	public GameObject Collider2;
	public void Start () {
		Loop2.active = false;
		
		Collider2.active = false;
	}
	
	public void OnCollisionEnter (Collision other) {
		if(other.gameObject.name == "Car")	
		{
		Loop1.active = false;
		Loop2.active = true;
		Collider2.active = true;
		}
		
	}

	public void Update () {
	
	}
}
