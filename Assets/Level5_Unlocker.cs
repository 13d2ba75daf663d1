using UnityEngine;

[System.Serializable]
public class Level5_Unlocker : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	
	public virtual void OnCollisionEnter (Collision other) {
		if (other.gameObject.name == "Car"){
			// The stored value must equal 5 to match the menu's levelReached5 == 5 test; a
			// different number would leave level 6 locked.
			PlayerPrefs.SetInt("SavedLevel5", 5);
			Debug.Log("SavedLevel = 5");
			Application.LoadLevel("LevelMenu1");
		}
		
		
	}
}
