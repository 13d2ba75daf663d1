/*
 * When an object named Car hits it, this stores 7 under the key SavedLevel7 and loads the
 * MainMenu1 scene.
 */
using UnityEngine;

public class Cone15 : MonoBehaviour {
	public void Start () {
	}
	
	public void OnCollisionEnter (Collision other) {
		if(other.gameObject.name == "Car"){	
				PlayerPrefs.SetInt("SavedLevel7", 7);
				Debug.Log("SavedLevel = 7");
				
		Application.LoadLevel("MainMenu1");
		}
	}
}
