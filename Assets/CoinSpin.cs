/*
 * Rotates the object by spinx, spiny and spinz degrees every frame, so the spin speed follows the
 * frame rate.
 */
using UnityEngine;

public class CoinSpin : MonoBehaviour {
    public int spinx = 5;
    public int spiny;
    public int spinz;


    public void Update() {
        transform.Rotate(spinx, spiny, spinz);
    }
}
