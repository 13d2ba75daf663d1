using UnityEngine;

[System.Serializable]
public class Level7_unlock : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	
	public virtual void OnCollisionEnter (Collision other) {
		if (other.gameObject.name == "Car"){
			// The stored value must equal 7 to match the menu's levelReached7 == 7 test; a
			// different number would leave level 8 locked.
			PlayerPrefs.SetInt("SavedLevel7", 7);
			Debug.Log("SavedLevel = 7");
			Application.LoadLevel("LevelMenu1");
		}
		
		
	}
}
