/*
 * On a collision with an object named Car, stores 3 under SavedLevel3 and loads LevelMenu1.
 */
using UnityEngine;

[System.Serializable]
public class Level3_Unlocker : MonoBehaviour {
		
	public virtual void OnCollisionEnter (Collision other) {
		if (other.gameObject.name == "Car"){
			PlayerPrefs.SetInt("SavedLevel3", 3);
			Debug.Log("SavedLevel = 3");
			Application.LoadLevel("LevelMenu1");
		}
		
		
	}
}
