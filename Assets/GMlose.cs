/*
 * Draws a results panel showing the static currentScore and the total credit stored in PlayerPrefs
 * under the key held in memoryName2.
 */
using UnityEngine;
using System;

[Serializable()]
public class GMlose : MonoBehaviour
{
	public string memoryName1;
	public string memoryName2;
	
	public GUIStyle customGuiStyle;
	public GUIStyle customGuiStyle1;
	public GUIStyle customGuiStyle2;
	
	public float offsetY ;
	public float sizeX ;
	public float sizeY ;
	/// <summary>
	/// Static and unserialized, so the value survives scene loads but never appears in the
	/// inspector.
	/// </summary>
	[NonSerialized()]
	public static int currentScore ;
	[NonSerialized()]
	public static int  Score ;
	
	
	[NonSerialized()]
	public static int highScore ;
	

	
	public GMlose ()
	{
		offsetY = 40;
		sizeX = 100;
		sizeY = 40;
	}
	
	
	public virtual void OnGUI ()
	{
        GUI.Box(new Rect(30, 70, 500, 250), " ");
        GUI.Box(new Rect(60, 150, 250, 100), "You won:$ " + currentScore, customGuiStyle);
        // GetInt yields 0 when no value is stored under that key.
        GUI.Box(new Rect(60, 220, 250, 100), "Total credit =$ " + PlayerPrefs.GetInt(memoryName2), customGuiStyle1);
    }
		
	

	public virtual void Main ()
	{
	}
	
	static GMlose ()
	{
	}
}
