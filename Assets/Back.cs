/*
 * Hovering the pointer over this object hides Canvas2 and shows Canvas.
 */
using UnityEngine;

public class Back : MonoBehaviour {
	public GameObject Canvas;
	public GameObject Canvas2;
	
	public void Start(){
	}
	
	public void OnMouseOver(){
		Canvas2.active = false;
		Canvas.active = true;
		
	}
}
