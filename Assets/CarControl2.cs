/*
 * Pushes the car body forward with a constant relative force each frame until its speed passes
 * maxSpeed. It steers all four wheel colliders from the horizontal axis in the physics step, and
 * spawns a spark and a sound object at each contact point of a collision.
 */
using UnityEngine;

public class CarControl2 : MonoBehaviour {
	public float maxSpeed = 150;
	public float accel = 100;
	public WheelCollider WheelFL;
	public WheelCollider WheelFR;
	public WheelCollider WheelBR;
	public WheelCollider WheelBL;
	public float maxTorque = 50;
	
	public GameObject spark;
	public GameObject collisionSound;

	public void Start () {
		Screen.orientation =ScreenOrientation.LandscapeLeft;
		Vector3 centerOfMass = rigidbody.centerOfMass;
		// A centre of mass far below the body, together with frozen rotation, stops the rigidbody
		// from turning over under force.
		centerOfMass.y = -10;
		rigidbody.centerOfMass = centerOfMass;
		rigidbody.freezeRotation = true;
	}
	
	public void Update () {
		if (rigidbody.velocity.magnitude > maxSpeed)
			return;
		
		rigidbody.AddRelativeForce(Vector3.forward*accel);
}
	
public void FixedUpdate()
	{
		// An axis value from -1 to 1 times 50 gives steer angles from -50 to 50 degrees; for
		// example, 0.5 gives 25.
		WheelBR.steerAngle =  50* Input.GetAxis("Horizontal");
		WheelBL.steerAngle = 50 * Input.GetAxis("Horizontal");
		WheelFL.steerAngle = 50 * Input.GetAxis("Horizontal");
		WheelFR.steerAngle = 50 * Input.GetAxis("Horizontal");
	}

	public void OnCollisionEnter (Collision other) {
		if (other.transform != transform && other.contacts.Length != 0 ) {
			for (int i = 0; i < other.contacts.Length; i++) {
				ContactPoint curContact = other.contacts[i];
				
				Instantiate (spark, curContact.point, Quaternion.identity);
				GameObject soundObject = Instantiate (collisionSound, curContact.point, Quaternion.identity) as GameObject;
				// Parenting the sound object to the car makes it move with the car.
				soundObject.transform.parent = this.transform;
			}
		}
	}
}
