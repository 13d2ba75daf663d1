/*
 * Erases every saved PlayerPrefs key when the object starts, so all levels read as locked again.
 */
using UnityEngine;

[System.Serializable]
public class DeleteAllPrefs : MonoBehaviour {

	public string Attention = "";

	public virtual void Start () {
		PlayerPrefs.DeleteAll ();
	}
}
