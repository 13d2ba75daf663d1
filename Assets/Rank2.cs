/*
 * Draws a second-place results panel: a frame box, a title, the static currentScore as the money
 * won, and the total credit saved under memoryName2.
 */
using UnityEngine;

// This script has GUI code to show stats.

public class Rank2 : MonoBehaviour {
	public static int currentScore = 0;
	public static int Score = 0;
	public static int highScore = 0;
	public string memoryName1;
	public string memoryName2;
	
	public GUIStyle customGuiStyle;
	public GUIStyle customGuiStyle1;
	public GUIStyle customGuiStyle2;
	
	public float offsetY = 40;
	public float sizeX = 100;
	public float sizeY = 40;
	
	public void OnGUI(){
		GUI.Box(new Rect(30,70,400,250)," ");

		GUI.Box(new Rect(60,90,250,100),"2nd Place",customGuiStyle2);
        GUI.Box(new Rect(60,150,250,100),"You won:$ " + currentScore,customGuiStyle);
	    // The saved credit is read again on every OnGUI call, so the shown total follows changes
	    // to the stored value.
	    GUI.Box(new Rect(60,220,250,100),"Total credit =$ " + PlayerPrefs.GetInt(memoryName2),customGuiStyle1);

	}
}
