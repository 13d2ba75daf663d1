using UnityEngine;

[System.Serializable]
public class Level8_unlock : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	
	public virtual void OnCollisionEnter (Collision other) {
		if (other.gameObject.name == "Car"){
			// The stored value must equal 8 to match the menu's levelReached8 == 8 test; a
			// different number would leave level 9 locked.
			PlayerPrefs.SetInt("SavedLevel8", 8);
			Debug.Log("SavedLevel = 8");
			Application.LoadLevel("LevelMenu1");
		}
		
		
	}
}
