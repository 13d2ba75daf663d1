/*
 * A component with a single empty method and no behaviour.
 */
using UnityEngine;

public class Cones : MonoBehaviour {
	
	public void Main () {
	}
}
