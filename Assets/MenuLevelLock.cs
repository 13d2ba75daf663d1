/*
 * Drives a level-select menu where saved unlock flags decide which level colliders can be clicked,
 * and a left click loads the chosen scene. Main copies the SavedLevel1 to SavedLevel9 PlayerPrefs
 * ints into the levelReached fields, and Update reads them every frame, so Main must run before
 * Update's results mean anything. Update first swaps each level's clickable collider object
 * against its lock object. It then raycasts from the mouse and loads the scene named by the
 * matching LevelLoad field. Setting loadimg makes OnGUI show loadpic as a button until it is
 * clicked.
 */
using UnityEngine;

[System.Serializable]
public class MenuLevelLock : MonoBehaviour {
	
	// Level Graphics : 


	// Level 1 :
	public GUITexture level1Unlocked;
	public GUITexture level1Locked;
	
	// Level 2 :
	public GUITexture level2Unlocked;
	public GUITexture level2Locked;
	
	// Level 3 :
	public GUITexture level3Unlocked;
	public GUITexture level3Locked;
	
	// Level 4 :
	public GUITexture level4Unlocked;
	public GUITexture level4Locked;
	
	// Level 5 :
	public GUITexture level5Unlocked;
	public GUITexture level5Locked;
	
	// Level 6 :
	public GUITexture level6Unlocked;
	public GUITexture level6Locked;
	
	// Level 7 :
	public GUITexture level7Unlocked;
	public GUITexture level7Locked;
	
	// Level 8 :
	public GUITexture level8Locked;
	public GUITexture level8Unlocked;
	
	// Level 9 :
	public GUITexture level9Locked;
	public GUITexture level9Unlocked;
	
	// Loading screen image :

	public Texture2D loadpic;
	
	/// <summary>
	/// Set by Update after a level load is requested; while true, OnGUI draws the loading picture.
	/// </summary>
	public bool loadimg = false;
	
	
	
	public GUIStyle gStyle;
	
  	public virtual void OnGUI(){
		
		// The inner if is this one's body, so the button is drawn and checked only while loadimg
		// is true; clicking it clears the flag and hides the image.
		if (loadimg == true)
		if (GUI.Button(new Rect(100, 100, 600, 200), loadpic, gStyle)) {
				loadimg = false;	
		}
		
	}
	
	/////// Level Loaders :
	
	
	public string LevelLoad1; 
	/// <summary>
	/// Scene names passed to Application.LoadLevel, chosen by the name of the collider the click
	/// hits.
	/// </summary>
	public string LevelLoad2;
	public string LevelLoad3;
	public string LevelLoad4;
	public string LevelLoad5;
	public string LevelLoad6;
	public string LevelLoad7;
	public string LevelLoad8;
	public string LevelLoad9;
	
	// Level Colliders Where Player can Click On

	public GameObject level1Collider;
	public GameObject level2Collider;
	public GameObject level3Collider;
	public GameObject level4Collider;
	public GameObject level5Collider;
	public GameObject level6Collider;
	public GameObject level7Collider;
	public GameObject level8Collider;
	public GameObject level9Collider;
	
	/// <summary>
	/// When a saved value is 0 or its expected number, Update makes either this lock object or the
	/// matching levelNCollider active, not both.
	/// </summary>
	public GameObject level1ColliderLock;
	public GameObject level2ColliderLock;
	public GameObject level3ColliderLock;
	public GameObject level4ColliderLock;
	public GameObject level5ColliderLock;
	public GameObject level6ColliderLock;
	public GameObject level7ColliderLock;
	public GameObject level8ColliderLock;
	public GameObject level9ColliderLock;
	
	/// <summary>
	/// Sets all door colliders to active / Inactive
	/// </summary>
	// --------------------------------------------------------------------- //
	public virtual void Update ()
	{
		//Activates the lock for current level, incl levelselection
		
		if (levelReached1 == 1)
		{
		// Level 1 is open in both branches, and only level 2 depends on this flag. The flag is 1
		// once Level1_Unlocker has saved it, and 0 when the key is absent, for example after
		// DeleteAllPrefs.
		level1ColliderLock.active = false;
		level1Collider.active = true;
		level2ColliderLock.active = false;
		level2Collider.active = true;
		}
		else if (levelReached1 == 0)
		{
		level1ColliderLock.active = false;
		level1Collider.active = true;
		level2ColliderLock.active = true;
		level2Collider.active = false;
		}
		
		// Each later block follows the same rule: levelReachedN equal to N opens level N+1. Any
		// other nonzero value matches no branch and leaves both objects as they were.
		if (levelReached2 == 2)
		{
		level3ColliderLock.active = false;
		level3Collider.active = true;
		}
		else if (levelReached2 == 0)
		{
		level3ColliderLock.active = true;
		level3Collider.active = false;
		}
		
		if (levelReached3 == 3)
		{
		level4ColliderLock.active = false;
		level4Collider.active = true;
		}
		else if (levelReached3 == 0)
		{
		level4ColliderLock.active = true;
		level4Collider.active = false;
		}
		
		if (levelReached4 == 4)
		{
		level5ColliderLock.active = false;
		level5Collider.active = true;
		}
		else if (levelReached4 == 0)
		{
		level5ColliderLock.active = true;
		level5Collider.active = false;
		}
		
		if (levelReached5 == 5)
		{
		level6ColliderLock.active = false;
		level6Collider.active = true;
		}
		else if (levelReached5 == 0)
		{
		level6ColliderLock.active = true;
		level6Collider.active = false;
		}
		
		if (levelReached6 == 6)
		{
		level7ColliderLock.active = false;
		level7Collider.active = true;
		}
		else if (levelReached6 == 0)
		{
		level7ColliderLock.active = true;
		level7Collider.active = false;
		}
		
		if (levelReached7 == 7)
		{
		level8ColliderLock.active = false;
		level8Collider.active = true;
		}
		else if (levelReached7 == 0)
		{
		level8ColliderLock.active = true;
		level8Collider.active = false;
		}
		
		if (levelReached8 == 8)
		{
		level9ColliderLock.active = false;
		level9Collider.active = true;
		}
		else if (levelReached8 == 0)
		{
		level9ColliderLock.active = true;
		level9Collider.active = false;
		}
		// - End
		
		
		// Handling Level Selections :
		// Setup Raycasting And Collisions Tests
		
		if (Input.GetMouseButtonDown(0)) {
			// Camera.main is the camera tagged MainCamera; the ray passes through the cursor
			// position.
			Ray menuRay = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit menuHit = new RaycastHit();
			// Only colliders within 20 units count. A locked level's collider object is inactive,
			// so the ray cannot hit it and that level cannot be loaded.
			if (Physics.Raycast (menuRay, out menuHit, 20)) {
				// ==============
				// || Level 1 ||
				// ==============
				if(menuHit.collider.name == "Level1Collider"){
	    		 // A hit has one name, so at most one of these independent checks loads a scene.
	    		 Application.LoadLevel(LevelLoad1);
					loadimg = true;
				}
				
				// ==============
				// || Level 2 ||
				// ==============
				if(menuHit.collider.name == "Level2Collider"){
	    		 Application.LoadLevel(LevelLoad2);
					loadimg = true;
				}
				
				// ==============
				// || Level 3 ||
				// ============== 
				if(menuHit.collider.name == "Level3Collider"){
	    		 Application.LoadLevel(LevelLoad3);
					loadimg = true;
				}
				
				// ==============
				// || Level 4 ||
				// ============== 
				if(menuHit.collider.name == "Level4Collider"){
	    		 Application.LoadLevel(LevelLoad4);
					loadimg = true;
				}
				
				// ==============
				// || Level 5 ||
				// ==============  
				if(menuHit.collider.name == "Level5Collider"){
	    		 Application.LoadLevel(LevelLoad5);
					loadimg = true;
				}
				
				// ==============
				// || Level 6 ||
				// ==============        
				if(menuHit.collider.name == "Level6Collider"){
	    		 Application.LoadLevel(LevelLoad6);
					loadimg = true;
				}
				
				// ==============
				// || Level 7 ||
				// ==============
				if(menuHit.collider.name == "Level7Collider"){
	    		 Application.LoadLevel(LevelLoad7);
					loadimg = true;
				}
				
				// ==============
				// || Level 8 ||
				// ==============  
				if(menuHit.collider.name == "Level8Collider"){
	    		 Application.LoadLevel(LevelLoad8);
					loadimg = true;
				}
				
				// ==============
				// || Level 9 ||
				// ==============
				if(menuHit.collider.name == "Level9Collider"){
	    		 Application.LoadLevel(LevelLoad9);
					loadimg = true;
				}
				
				// =====================
				// || LEVEL SELECTION ||
				// =====================
				if(menuHit.collider.name == "MainMenu") {
	    		 // Leaves for the Graphics scene without showing the loading picture.
	    		 Application.LoadLevel("Graphics");
				}
			}
			

		}
	}
	
	
	
	
	
	// Get Saved item from memory
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	
	// Objects
	
	public GameObject MainMenu;
	public GameObject Canvas;
	
	// Level Colliders Parent
	
	public GameObject LevelColliders;
	
	// Retrieving saved data
	
	public virtual void Main ()
	{
		
	// GetInt returns 0 for a missing key. For example, SavedLevel3 reads 0 until Level3_Unlocker's
	// collision stores 3.
	levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
	levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
	levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
	levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
	levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
	levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
	levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
	levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
	levelReached9 = PlayerPrefs.GetInt("SavedLevel9");

	}
	// --------------------------------------------------------------------- //

}
