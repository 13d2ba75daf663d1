/*
 * Each frame shows or hides the Buy object from BuyStr, which holds the stored "BuySaved2" flag. A
 * left click on this object's collider either completes the purchase, setting three stored flags,
 * or records a failed one.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Car purchase: clicking spends 800 from the stored money under memoryName2 and loads "Selrelia1".
/// </summary>
[Serializable]
public class OnChoose : MonoBehaviour
{
    public string memoryName1;
    public int CarValue;
    public int Remaining;
    public string memoryName2;
    public string memoryName3;
    public string memoryName4;
    public GameObject Buy;
    public int BuyStr;

    public OnChoose()
    {
        CarValue = 600;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // 1 hides Buy and 0 shows it; any other value leaves it as it is.
        if (BuyStr == 1)
        {
            Buy.active = false;
        }
        else
        {
            if (BuyStr == 0)
                Buy.active = true;
        }
    }

    public virtual void OnMouseOver()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Needs strictly more than 800; with exactly 800, neither branch runs and nothing is
            // stored.
            if (800 < PlayerPrefs.GetInt(memoryName2))
            {
                // E.g. 1000 stored becomes 200.
                PlayerPrefs.SetInt(memoryName2, PlayerPrefs.GetInt(memoryName2) - 800);
                // Once Main reads this flag into BuyStr, Update hides Buy.
                PlayerPrefs.SetInt("BuySaved2", 1);
                Debug.Log("BuySaved2 = 1");
                PlayerPrefs.SetInt("Back1", 1);
                Debug.Log("Back1 = 1");
                PlayerPrefs.SetInt("Back2", 1);
                Debug.Log("Back2 = 1");
                Application.LoadLevel("Selrelia1");
            }
            else
            {
                // Below 800, only the flag is set to 0; the stored money is left unchanged.
                if (800 > PlayerPrefs.GetInt(memoryName2))
                {
                    PlayerPrefs.SetInt("BuySaved2", 0);
                    Debug.Log("BuySaved2 = 0");
                }
            }
        }
    }

    public virtual void Main()
    {
        // Main runs when the script loads, so the flag is read once per scene.
        BuyStr = PlayerPrefs.GetInt("BuySaved2");
    }
}
