/*
 * Update swaps the buy button for the race button by BuyStr3, which Main loads from the saved
 * BuyA2 flag. A click with saved credit over 300000 deducts 300000, sets BuyA2 to 1 and loads
 * Mission; with less credit it sets BuyA2 to 0.
 */
using UnityEngine;

public class buy9 : MonoBehaviour {
	public string memoryName1;
	public int CarValue = 600;
	public int Remaining;
	public string memoryName2;
	public string memoryName3;
	public string memoryName4;
	
	public GameObject Buy5;
	public GameObject Racebtn;
	public int BuyStr3;
	
	
	public void Start(){
		Racebtn.active = false;
	}
	
	public void Update(){
		
		
		
		if(BuyStr3==1){
			Buy5.active = false;
			Racebtn.active = true;
			
		}
		else if (BuyStr3==0){
			Buy5.active = true;
			Racebtn.active = false;
			
		}
		

	}
	
	public void OnMouseOver(){
		if (Input.GetMouseButtonDown(0)){
			
			// Credit of exactly 300000 matches neither branch, so such a click changes nothing.
			if(300000 < PlayerPrefs.GetInt(memoryName2)){
				PlayerPrefs.SetInt(memoryName2, PlayerPrefs.GetInt(memoryName2)-300000);
				
				PlayerPrefs.SetInt("BuyA2", 1);
				Debug.Log ("BuyA2 = 1");
				Application.LoadLevel("Mission");

			} else if(300000 > PlayerPrefs.GetInt(memoryName2)){
				PlayerPrefs.SetInt("BuyA2", 0);
				Debug.Log ("BuyA2 = 0");
			}
		}

		
	}
	
	public void Main(){
		BuyStr3 = PlayerPrefs.GetInt("BuyA2");
	}
}
