/*
 * Sells an item from a PlayerPrefs balance and switches between buy and race controls. A left
 * click spends 95000 from the balance under memoryName2, stores the "BuyMM" flag and loads the
 * "Mission" scene. Main copies that flag into BuyStr3, and Update uses BuyStr3 to choose which
 * control is shown.
 */
using System;
using UnityEngine;

[System.Serializable]
public class buy8 : MonoBehaviour {
    public string memoryName1;
    public int CarValue = 0;
    public int Remaining = 0;
    public string memoryName2;
    public string memoryName3;
    public string memoryName4;
    public GameObject Buy5;
    public GameObject Racebtn;
    public int BuyStr3 = 0;

    public buy8() => CarValue = 600;

    public virtual void Start() => Racebtn.SetActive(false);

    public virtual void Update() {
        if (BuyStr3 == 1) {
            this.Buy5.SetActive(false);
            Racebtn.SetActive(true);
        } else if (BuyStr3 == 0) {
            this.Buy5.SetActive(true);
            Racebtn.SetActive(false);
        }
    }

    public virtual void OnMouseOver() {
        if (Input.GetMouseButtonDown(0)) {
            // A balance of exactly 95000 qualifies, and 100000 becomes 5000.
            if (95000 <= PlayerPrefs.GetInt(memoryName2)) {
                PlayerPrefs.SetInt(memoryName2, PlayerPrefs.GetInt(memoryName2) - 95000);
                PlayerPrefs.SetInt("BuyMM", 1);
                Debug.Log("BuyMM = 1");
                Application.LoadLevel("Mission");
            } else if (95000 > PlayerPrefs.GetInt(memoryName2)) {
                PlayerPrefs.SetInt("BuyMM", 0);
                Debug.Log("BuyMM = 0");
            }
        }
    }

    public virtual void Main() => BuyStr3 = PlayerPrefs.GetInt("BuyMM");
}
