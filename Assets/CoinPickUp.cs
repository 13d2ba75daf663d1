using UnityEngine;

public class CoinPickUp : MonoBehaviour {
	public int Score = 100;
	public int Total;
	public string memoryName1;
	public string memoryName2;
	public float offsetY = 40;
	public float sizeX = 100;
	public float sizeY = 40;
	
	public Transform coinEffect;
	public int coinValue = 500;
	public AudioClip coinSound;
	
	public GameObject Trigger1;
	public GameObject Trigger2;
	public GameObject Trigger3;
	
	public GameObject CarName1;
	public GameObject CarName2;
	public GameObject CarMain;
	
	public void Update(){

	}
	
	/// <summary>
	/// Only an object named "Car" adds to the static scores and to the saved ones.
	/// </summary>
	public void OnCollisionEnter(Collision collision){
		if(collision.gameObject.name == "Car"){
			GameMaster1.currentScore +=Score;
			GameMaster1.highScore +=Score;
			Total = GameMaster1.currentScore + GameMaster1.highScore;
			PlayerPrefs.SetInt(memoryName1,GameMaster1.highScore);
			// Saved credit grows by Score each time the car touches, adding to the stored total.
			PlayerPrefs.SetInt(memoryName2,PlayerPrefs.GetInt(memoryName2)+Score);
		}
		
		// Trigger3 is hidden when either assigned car touches the coin.
		if(collision.gameObject == CarName2)
			Trigger3.active = false;
		if(collision.gameObject == CarName1)
			Trigger3.active = false;
		
		// The score is added to the value remembered
		
	}
	
}
