/*
 * On a collision with an object named Car, stores 2 under SavedLevel2 and loads LevelMenu1.
 */
using UnityEngine;

[System.Serializable]
public class Level2_Unlocker : MonoBehaviour {
	
	public virtual void OnCollisionEnter (Collision other) {
		if (other.gameObject.name == "Car"){
			PlayerPrefs.SetInt("SavedLevel2", 2);
			Debug.Log("SavedLevel = 2");
			Application.LoadLevel("LevelMenu1");
		}
		
		
	}
}
