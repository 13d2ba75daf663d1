using UnityEngine;
/// <summary>
/// Car control script.
/// </summary>
public class CarControlScript : MonoBehaviour {
	
	/// <summary>
	/// Wheel collider
	/// </summary>
	public WheelCollider WheelFL;
	public WheelCollider WheelFR;
	public WheelCollider WheelBR;
	public WheelCollider WheelBL;
	
	/// <summary>
	/// The max torque.
    /// </summary>
    public float maxTorque = 50;
	
	/// <summary>
	/// Wheel transfrom
	/// </summary>
	public Transform WheelFLTrans;
	public Transform WheelFRTrans;
	public Transform WheelBLTrans;
	public Transform WheelBRTrans;
	
	/// <summary>
	/// The lowest steer speed.
	/// </summary>
	public float lowestSteerAtSpeed = 50;
	
	/// <summary>
	/// The low speed steer angel.
	/// </summary>
	public float lowSpeedSteerAngel = 10;
	
	/// <summary>
	/// The high speed steer angel.
	/// </summary>
	public float highSpeedSteerAngel = 1;
	
	/// <summary>
	/// The deceleration speed.
	/// </summary>
	public float decellarationSpeed = 30;
	
	/// <summary>
	/// The current speed.
	/// </summary>
	public float currentSpeed;
	
	/// <summary>
	/// The top speed.
	/// </summary>
	public float topSpeed = 150;
	
	/// <summary>
	/// The max reverse speed.
	/// </summary>
	public float maxReverseSpeed = 50;
	
	/// <summary>
	/// The back light object.
	/// </summary>
	public GameObject backLightObject;
	
	/// <summary>
	/// The idle light material.
	/// </summary>
	public Material idleLightMaterial;
	
	/// <summary>
	/// The brake light material.
	/// </summary>
	public Material brakeLightMaterial;
	/// <summary>
	/// The reverse light material.
	/// </summary>
	public Material reverseLightMaterial;
	
	/// <summary>
	/// Is the vehicle braked.
	/// </summary>
	private bool braked = false;
	
	/// <summary>
	/// The max brake torque.
	/// </summary>
	public float maxBrakeTorque = 100;
	
	/// <summary>
	/// The my sideway friction.
	/// </summary>
	private float mySidewayFriction;
	
	/// <summary>
	/// The my forward friction.
	/// </summary>
	private float myForwardFriction;
	
	/// <summary>
	/// The slip sideway friction.
	/// </summary>
	private float slipSidewayFriction;
	
	/// <summary>
	/// The slip forward friction.
	/// </summary>
	private float slipForwardFriction;
	
	/// <summary>
	/// The gear ratio.
	/// </summary>
	public int[] gearRatio;
	
	/// <summary>
	/// Speedometers Texture.
	/// </summary>
	public Texture2D speedOMeterDial = null;
	public Texture2D speedOMeterPointer = null;
	
	public GameObject spark;
	public GameObject collisionSound;

	public void Start () {
		// SetValues must run here so HandBrake has the saved grip values to restore.
		Vector3 centerOfMass = rigidbody.centerOfMass;
		centerOfMass.y = -10;
		rigidbody.centerOfMass = centerOfMass;
		SetValues();
		Screen.orientation =ScreenOrientation.LandscapeLeft;
		
	}

	public void SetValues(){
			//Save the normal friction values 
		myForwardFriction = WheelBR.forwardFriction.stiffness;
		mySidewayFriction = WheelBR.sidewaysFriction.stiffness;
		
		slipForwardFriction = 0.04f;
		slipSidewayFriction = 0.08f;
		
		
	}
	
	public void FixedUpdate(){
		Controle();
		// HandBrake runs after Controle, so while it is held its brake torque is the one the
		// physics step uses; released, Controle's coasting brake stands.
		HandBrake();
	
	}
	
	/// <summary>
	/// Update this instance.
	/// </summary>
	public void Update(){
		
		
		{
	
		// 6 approximates 2π, so radius × rpm × 60 / 1000 is km/h. Example: radius 0.4 at 500 rpm
		// gives 72; reverse gives a negative value.
		currentSpeed = 6 * WheelBL.radius *WheelBL.rpm * 60 /1000;
		currentSpeed = Mathf.Round(currentSpeed);
		
		//rotates the wheel meshes
		WheelFLTrans.Rotate(WheelFL.rpm/60*360*Time.deltaTime,0,0);
		WheelFRTrans.Rotate(WheelFR.rpm/60*360*Time.deltaTime,0,0);
		WheelBRTrans.Rotate(WheelBR.rpm/60*360*Time.deltaTime,0,0);
		WheelBLTrans.Rotate(WheelBL.rpm/60*360*Time.deltaTime,0,0);
		
		
		// Only the y angle is replaced, so the roll about x from Rotate above is kept.
		var yEuler1 = WheelFLTrans.localEulerAngles;
		yEuler1.y = WheelFL.steerAngle - WheelFLTrans.localEulerAngles.z;
		WheelFLTrans.localEulerAngles = yEuler1;
		
		var yEuler = WheelFRTrans.localEulerAngles;
		yEuler.y = WheelFR.steerAngle - WheelFRTrans.localEulerAngles.z;
		WheelFRTrans.localEulerAngles = yEuler;
		
		// Runs after currentSpeed is updated so lights and engine pitch use this frame's speed.
		BackLight();
		WheelPosition();
		EngineSound();
	
	}
}

	/// <summary>
	/// Controle this instance.
	/// </summary>
	public void Controle(){
		//Calculation of the Current Speed////
		     
		currentSpeed = 6 * WheelBL.radius *WheelBL.rpm * 60 /1000;
		currentSpeed = Mathf.Round(currentSpeed);
		
		// Drive torque applies only strictly between -maxReverseSpeed and topSpeed with no
		// handbrake. With the defaults that is -50 to 150; outside it the rear wheels coast.
		if(currentSpeed < topSpeed && currentSpeed > -maxReverseSpeed && !braked){
			WheelBR.motorTorque = maxTorque * Input.GetAxis("Vertical");
			WheelBL.motorTorque = maxTorque * Input.GetAxis("Vertical");
		}else{
			WheelBR.motorTorque = 0;
			WheelBL.motorTorque = 0;
		}
		if(!Input.GetButton("Vertical")){
			WheelBR.brakeTorque = decellarationSpeed;
			WheelBL.brakeTorque = decellarationSpeed;
		}else{
			WheelBR.brakeTorque = 0;
			WheelBL.brakeTorque = 0;
		}
		
		//Setting the wheels steerangles relative to the speed of the vehicel;
		var speed = rigidbody.velocity.magnitude/ lowestSteerAtSpeed;
		var currentSteerAngel = Mathf.Lerp(lowSpeedSteerAngel, highSpeedSteerAngel,speed);
		currentSteerAngel *= 2 * Input.GetAxis("Horizontal");
	
		// Front wheels turn at most 8 degrees either way.
		WheelFR.steerAngle = 8 * Input.GetAxis("Horizontal");
		WheelFL.steerAngle = 8 * Input.GetAxis("Horizontal");
		
	}
	
	/// <summary>
	/// Change the material of the Backlight after the action nessesary.
	/// </summary>
	public void BackLight(){
		// Brake light shows when input opposes the direction of travel, reverse light when backing
		// with reverse input; with the handbrake held, HandBrake picks the material.
		if(currentSpeed >0 && Input.GetAxis("Vertical")<0 && !braked)
			backLightObject.renderer.material = brakeLightMaterial;
		else if(currentSpeed <0 && Input.GetAxis("Vertical")>0&& !braked)
			backLightObject.renderer.material = brakeLightMaterial;
		else if(currentSpeed <0 && Input.GetAxis("Vertical")<0&& !braked)
			backLightObject.renderer.material = reverseLightMaterial;
		else if(!braked)
			backLightObject.renderer.material = idleLightMaterial;
	}
	
	
	/// <summary>
	/// The Wheel meshes stay on the positions of the wheels if they are in the air.
	/// </summary>
	public void WheelPosition(){
		RaycastHit wheelHit;
		Vector3 wheelPosition;
		
		// The ray reaches radius plus suspension travel. On a hit the mesh sits one radius above
		// the ground; otherwise it hangs at full extension.
		if(Physics.Raycast(WheelFL.transform.position, -WheelFL.transform.up, out wheelHit, WheelFL.radius + WheelFL.suspensionDistance)){
			wheelPosition = wheelHit.point + WheelFL.transform.up * WheelFL.radius;
		}else{
			wheelPosition = WheelFL.transform.position - WheelFL.transform.up * WheelFL.suspensionDistance;
		}
		WheelFLTrans.position = wheelPosition;
		
		if(Physics.Raycast(WheelFR.transform.position, -WheelFR.transform.up, out wheelHit, WheelFR.radius + WheelFR.suspensionDistance)){
			wheelPosition = wheelHit.point + WheelFR.transform.up * WheelFR.radius;
		}else{
			wheelPosition = WheelFR.transform.position - WheelFR.transform.up * WheelFR.suspensionDistance;
		}
		WheelFRTrans.position = wheelPosition;
		
		if(Physics.Raycast(WheelBL.transform.position, -WheelBL.transform.up, out wheelHit, WheelBL.radius + WheelBL.suspensionDistance)){
			wheelPosition = wheelHit.point + WheelBL.transform.up * WheelBL.radius;
		}else{
			wheelPosition = WheelBL.transform.position - WheelBL.transform.up * WheelBL.suspensionDistance;
		}
		WheelBLTrans.position = wheelPosition;
		
		if(Physics.Raycast(WheelBR.transform.position, -WheelBR.transform.up, out wheelHit, WheelBR.radius + WheelBR.suspensionDistance)){
			wheelPosition = wheelHit.point + WheelBR.transform.up * WheelBR.radius;
		}else{
			wheelPosition = WheelBR.transform.position - WheelBR.transform.up * WheelBR.suspensionDistance;
		}
		WheelBRTrans.position = wheelPosition;
		
	}
	
	/// <summary>
	/// Handles the hand brake.
	/// </summary>
	public void HandBrake(){
		// The handbrake is held only while "Jump" is down and is re-evaluated every physics step.
		if(Input.GetButton("Jump"))
			braked = true;
		else 
			braked = false;
		
		if(braked){
			WheelBR.brakeTorque = maxBrakeTorque;
			WheelBL.brakeTorque = maxBrakeTorque;
			WheelBR.motorTorque = 0;
			WheelBL.motorTorque = 0;
			// Above 1 unit/s grip drops to the slip values so the car slides; near standstill,
			// stiffness 1 holds it.
			if(rigidbody.velocity.magnitude > 1){
				SetSlip(slipForwardFriction, slipSidewayFriction);
			}else{
				SetSlip(1,1);
			}
			// The brake light shows only when the rounded speed is at least 1 either way.
			if(currentSpeed >=1 || currentSpeed <= -1)
				backLightObject.renderer.material = brakeLightMaterial;
			else backLightObject.renderer.material = idleLightMaterial;
			
		}else{
			// Releasing the handbrake restores the grip saved in SetValues.
			SetSlip(myForwardFriction, mySidewayFriction);
		}
		
		
	}
	
	/// <summary>
	/// Sets the slip.
	/// </summary>
	/// <param name='currentForwardFriction'>
	/// Current forward friction.
	/// </param>
	/// <param name='currentSidewayFriction'>
	/// Current sideway friction.
	/// </param>
	public void SetSlip(float currentForwardFriction, float currentSidewayFriction){
		// WheelFrictionCurve is a struct, so each curve is copied, changed and assigned back.
		// Forward grip changes on the rear wheels only, sideways grip on the front only.
		WheelFrictionCurve frictionBR = WheelBR.forwardFriction;
		frictionBR.stiffness = currentForwardFriction;
		WheelBR.forwardFriction = frictionBR;
		WheelFrictionCurve frictionBL = WheelBL.forwardFriction;
		frictionBL.stiffness = currentForwardFriction;
		WheelBL.forwardFriction = frictionBL;
		WheelFrictionCurve frictionFR = WheelFR.sidewaysFriction;
		frictionFR.stiffness = currentSidewayFriction;
		WheelFR.sidewaysFriction = frictionFR;
		WheelFrictionCurve frictionFL = WheelFL.sidewaysFriction;
		frictionFL.stiffness = currentSidewayFriction;
		WheelFL.sidewaysFriction = frictionFL;
	}
	
	public void EngineSound(){
		int gear;
		// gearRatio must hold ascending speed thresholds, and gear is the first one above
		// currentSpeed; past the last one the car stays in its top gear.
		for ( gear = 0; gear < gearRatio.Length - 1; gear ++ ) {
			if ( gearRatio[gear] > currentSpeed ) {
				break;
			}
		}
		
	   float gearMinSpeed;
       float gearMaxSpeed;
	
		if(gear == 0)
			gearMinSpeed = 0;
		else gearMinSpeed = gearRatio[gear-1];
		
		gearMaxSpeed = gearRatio[gear];
		
		// Pitch is 1 plus progress through the current gear. Example: thresholds {20,40,60} at
		// speed 30 give gear 1, range 20–40, pitch 1.5.
		var enginePitch = ((currentSpeed - gearMinSpeed)/(gearMaxSpeed - gearMinSpeed))+1;
		audio.pitch = enginePitch;
	}
	
	public void OnGUI(){
		// The dial fills 300×150 at the bottom right, and the needle pivots at its bottom centre.
		GUI.DrawTexture(new Rect(Screen.width - 300, Screen.height - 150,300, 150), speedOMeterDial);
		
		var speedRatio = currentSpeed/topSpeed;
		float ratio;
		
		// Lerp clamps, so 0 to topSpeed maps to 0–180 degrees and reverse uses its magnitude.
		// Example: 75 of 150 gives 90 degrees.
		if(currentSpeed >= 0)
		ratio = Mathf.Lerp(0, 180, speedRatio);
		else ratio = Mathf.Lerp(0, 180, -speedRatio);
		
		// The rotation applies to everything drawn after it in this OnGUI, so the pointer must
		// come last.
		GUIUtility.RotateAroundPivot (ratio, new Vector2(Screen.width - 150, Screen.height));
		
		
		GUI.DrawTexture(new Rect(Screen.width - 300, Screen.height - 150,300, 300), speedOMeterPointer);
	}
	
public void OnCollisionEnter (Collision other) {
		// Spawns one spark and one sound object per contact, and parents the sound to the car so
		// it follows.
		if (other.transform != transform && other.contacts.Length != 0 ) {
			for (int i = 0; i < other.contacts.Length; i++) {
				ContactPoint curContact = other.contacts[i];
				
				Instantiate (spark, curContact.point, Quaternion.identity);
				GameObject soundObject = Instantiate (collisionSound, curContact.point, Quaternion.identity) as GameObject;
				soundObject.transform.parent = this.transform;
			}
		}
	}
	
	
	
	
}
