using UnityEngine;

[System.Serializable]
public class Level6_Unlock : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	
	public virtual void OnCollisionEnter (Collision other) {
		if (other.gameObject.name == "Car"){
			// The stored value must equal 6 to match the menu's levelReached6 == 6 test; a
			// different number would leave level 7 locked.
			PlayerPrefs.SetInt("SavedLevel6", 6);
			Debug.Log("SavedLevel = 6");
			Application.LoadLevel("LevelMenu1");
		}
		
		
	}
}
