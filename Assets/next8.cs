/*
 * Hovering the pointer over this object shows Canvas8 and SelectCar8 and hides the other seven
 * canvas and car-selection pairs, so only the eighth selection screen stays visible.
 */
using UnityEngine;

public class next8 : MonoBehaviour {
	public GameObject Canvas3;
	public GameObject SelectCar3;
	public GameObject Canvas4;
	public GameObject SelectCar4;
	public GameObject Canvas1;
	public GameObject SelectCar1;
	public GameObject Canvas5;
	public GameObject SelectCar5;
	public GameObject Canvas6;
	public GameObject SelectCar6;
	public GameObject Canvas7;
	public GameObject SelectCar7;
	public GameObject Canvas8;
	public GameObject SelectCar8;
	public GameObject Canvas9;
	public GameObject SelectCar9;
	
	
	
	public void Start(){
		// Only SelectCar5 starts hidden; the other objects keep their scene state until the first
		// hover.
		SelectCar5.active = false;
	}
	
	/// <summary>
	/// Unity calls this every frame the pointer stays over the collider, so the same states are set
	/// again each time.
	/// </summary>
	public void OnMouseOver(){
		
		Canvas1.active = false;
		SelectCar1.active = false;
		
		Canvas3.active = false;
		SelectCar3.active = false;
		
		Canvas4.active = false;
		SelectCar4.active = false;
		
		Canvas5.active = false;
		SelectCar5.active = false;
		
		Canvas6.active = false;
		SelectCar6.active = false;
		
		Canvas7.active = false;
		SelectCar7.active = false;
		
		Canvas8.active = true;
		SelectCar8.active = true;
		
		Canvas9.active = false;
		SelectCar9.active = false;
		
	}
	
	

}
