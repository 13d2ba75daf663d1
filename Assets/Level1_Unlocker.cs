using UnityEngine;

[System.Serializable]
public class Level1_Unlocker : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}

	public virtual void OnCollisionEnter (Collision other) {
		if (other.gameObject.name == "Car"){
			// Each level writes its own key; the menu checks SavedLevel1 for the value 1, not a
			// count.
			PlayerPrefs.SetInt("SavedLevel1", 1);// Saving current obtained level to memory.
			Debug.Log("SavedLevel = 1");
			// The menu only rereads saved keys when its Main runs.
			Application.LoadLevel("LevelMenu1");
		}
		
		
	}
}
