/*
 * Loads the MainMenu1 scene when this object collides with an object named Suitcase1.
 */
using UnityEngine;

public class CollisionLoad1 : MonoBehaviour {
	
	public void Start () {
	
	}
	public void OnCollisionEnter (Collision other) {
		if(other.gameObject.name== "Suitcase1"){
		Application.LoadLevel("MainMenu1");
		}
	}
	public void Update () {
	
	}
}
