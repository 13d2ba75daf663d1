using UnityEngine;

[System.Serializable]
public class Level4_Unlocker : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	
	public virtual void OnCollisionEnter (Collision other) {
		if (other.gameObject.name == "Car"){
			// The stored value must equal 4 to match the menu's levelReached4 == 4 test; a
			// different number would leave level 5 locked.
			PlayerPrefs.SetInt("SavedLevel4", 4);
			Debug.Log("SavedLevel = 4");
			Application.LoadLevel("LevelMenu1");
		}
		
		
	}
}
