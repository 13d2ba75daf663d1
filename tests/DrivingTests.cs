/*
 * Tests drive the car scripts by setting input axes and wheel rpm, stepping the engine a frame,
 * and then reading torques, friction, materials, audio pitch and GUI draws. Contacts go through
 * Engine.Touch and Engine.ControllerHit. Drive and Speed are the shared path: Level1 builds the
 * car, one frame lets its scripts start, and each Speed call writes an rpm to all four wheels
 * before the next frame. The helper scripts are put by hand on bare objects instead. The base
 * class resets the engine, saves and statics before each test, so no state carries over between
 * them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 5, 6 and 15: driving, car helpers and sound effects.
/// </summary>
public class DrivingTests : SceneTest
{
	/// <summary>
	/// The first frame runs the car's start code, so checks such as the centre of mass already hold
	/// before any Speed call.
	/// </summary>
	static CarControlScript Drive()
	{
		CarControlScript car = Scenes.Level1();
		Engine.Frame();
		return car;
	}

	// The host turns the wheels in the physics' place, at the rpm that gives this speed.
	static void Speed(CarControlScript car, float speed)
	{
		// All four wheels get the same rpm, so they agree on one speed. A negative speed gives a
		// negative rpm, which the reverse cases rely on. The car reads the new rpm only in the
		// frame after the write.
		foreach (WheelCollider wheel in new[] { car.WheelFL, car.WheelFR, car.WheelBL, car.WheelBR })
			wheel.rpm = speed / (6 * wheel.radius * 60 / 1000);
		Engine.Frame();
	}

	[Fact]
	public void DrivingGivesTorqueShowsTheSpeedAndSparksOnACrash()
	{
		CarControlScript car = Drive();
		Assert.Equal(-10, car.rigidbody.centerOfMass.y);
		Input.SetAxis("Vertical", 1);
		Speed(car, 75);
		Assert.Equal(75, car.currentSpeed);
		Assert.Equal(50, car.WheelBL.motorTorque);
		Assert.Equal(50, car.WheelBR.motorTorque);
		Assert.Equal(0, car.WheelBR.brakeTorque);
		// The first drawn item is skipped. The dial and the needle follow it in that order, and at
		// speed 75 the needle sits at 90 degrees.
		Assert.Equal(new[] { "dial", "needle" }, GUI.drawn.Skip(1).Select(d => d.texture.name));
		Assert.Equal(90, GUI.drawn.Last().rotation);

		// The spark appears at the contact point (1, 0, 2), checked by its z. The crash sound is
		// parented to the car.
		Engine.Touch(car.gameObject, Scenes.Find("Ground"), new Vector3(1, 0, 2));
		Assert.Equal(2, Scenes.Find("Spark(Clone)").transform.position.z);
		Assert.Same(car.transform, Scenes.Find("CrashSound(Clone)").transform.parent);
		Assert.NotNull(Scenes.Find("CrashSound(Clone)").GetComponent<AudioSource>());
	}

	[Fact]
	public void DriveTorqueOnlyWithinTheSpeedLimitsAndCoastingBrakes()
	{
		CarControlScript car = Drive();
		Input.SetAxis("Vertical", 1);
		// Speed 150 forward and -50 backward are the first speeds with no torque. One unit inside
		// each limit, the full 50 applies again.
		Speed(car, 150);
		Assert.Equal(0, car.WheelBL.motorTorque);
		Speed(car, 149);
		Assert.Equal(50, car.WheelBL.motorTorque);
		Input.SetAxis("Vertical", -1);
		Speed(car, -50);
		Assert.Equal(0, car.WheelBL.motorTorque);
		Speed(car, -49);
		Assert.Equal(-50, car.WheelBL.motorTorque);
		Assert.Equal(0, car.WheelBL.brakeTorque);
		// With no throttle the car coasts: motor torque drops to 0 and both back wheels brake at
		// 30.
		Input.SetAxis("Vertical", 0);
		Speed(car, 20);
		Assert.Equal(0, car.WheelBL.motorTorque);
		Assert.Equal(30, car.WheelBL.brakeTorque);
		Assert.Equal(30, car.WheelBR.brakeTorque);
	}

	[Fact]
	public void TheHandbrakeSlipsOnlyAboveOneUnitAndGripComesBackOnRelease()
	{
		// Level1 and its first frame are split here so that the back right friction of 2 and 3 is
		// in place before the scripts start. These are the values that letting go must bring back.
		CarControlScript car = Scenes.Level1();
		car.WheelBR.forwardFriction = new WheelFrictionCurve { stiffness = 2 };
		car.WheelBR.sidewaysFriction = new WheelFrictionCurve { stiffness = 3 };
		Engine.Frame();
		Input.SetAxis("Vertical", 1);
		Input.SetButton("Jump", true);
		car.rigidbody.velocity = new Vector3(0, 0, 1);
		// At velocity 1 the handbrake holds with brake 100 and no motor. The friction stays at 1
		// and the light stays idle, because sliding needs more than one unit.
		Speed(car, 0);
		Assert.Equal(100, car.WheelBL.brakeTorque);
		Assert.Equal(0, car.WheelBL.motorTorque);
		Assert.Equal(1, car.WheelBL.forwardFriction.stiffness);
		Assert.Equal("idle light", car.backLightObject.renderer.material.name);
		car.rigidbody.velocity = new Vector3(0, 0, 8);
		Speed(car, 30);
		Assert.Equal(0.04f, car.WheelBL.forwardFriction.stiffness);
		Assert.Equal(0.08f, car.WheelFL.sidewaysFriction.stiffness);
		Assert.Equal("brake light", car.backLightObject.renderer.material.name);
		// Letting go restores stiffness 2 and 3, taken from the back right wheel, on the other
		// wheels too, and it removes the brake.
		Input.SetButton("Jump", false);
		Speed(car, 30);
		Assert.Equal(2, car.WheelBL.forwardFriction.stiffness);
		Assert.Equal(3, car.WheelFL.sidewaysFriction.stiffness);
		Assert.Equal(0, car.WheelBL.brakeTorque);
	}

	[Fact]
	public void TheBackLightShowsBrakeReverseOrIdle()
	{
		CarControlScript car = Drive();
		Input.SetAxis("Vertical", -1);
		Speed(car, 30);
		Assert.Equal("brake light", car.backLightObject.renderer.material.name);
		Speed(car, -30);
		Assert.Equal("reverse light", car.backLightObject.renderer.material.name);
		Input.SetAxis("Vertical", 1);
		Speed(car, -30);
		Assert.Equal("brake light", car.backLightObject.renderer.material.name);
		Speed(car, 30);
		Assert.Equal("idle light", car.backLightObject.renderer.material.name);
	}

	[Fact]
	public void EnginePitchFollowsTheGear()
	{
		CarControlScript car = Drive();
		// With gears at 20, 40 and 60, speed 45 gives a lower pitch than 30. So the pitch falls
		// back at a gear change instead of growing steadily with speed.
		car.gearRatio = new[] { 20, 40, 60 };
		Speed(car, 30);
		Assert.Equal(1.5f, car.audio.pitch);
		Speed(car, 45);
		Assert.Equal(1.25f, car.audio.pitch);
		Speed(car, 70);
		Assert.Equal(2.5f, car.audio.pitch);
	}

	[Fact]
	public void WheelMeshesSpinSteerAndSitOnTheGroundOrHang()
	{
		CarControlScript car = Drive();
		// An axis of 0.5 gives a steer angle of 4, and the front left mesh turns by the same
		// angle.
		Input.SetAxis("Horizontal", 0.5f);
		Speed(car, 0);
		Assert.Equal(4, car.WheelFL.steerAngle);
		Assert.Equal(4, car.WheelFLTrans.localEulerAngles.y, 3);
		Assert.Equal(0.4f, car.WheelFLTrans.position.y, 4);
		// 60 rpm is 360 degrees a second, so the 7.2 degree turn matches one step of 0.02 s. With
		// the ground gone, the front mesh drops from 0.4 to 0.2.
		car.WheelBL.rpm = 60;
		Scenes.Find("Ground").active = false;
		Engine.Frame();
		Assert.Equal(7.2f, car.WheelBLTrans.localEulerAngles.x, 3);
		Assert.Equal(0.2f, car.WheelFLTrans.position.y, 4);
	}

	[Fact]
	public void CarHelpersPushSteerRollAndHold()
	{
		var body = new GameObject("Car");
		body.AddComponent<Rigidbody>();
		CarControl2 control = body.AddComponent<CarControl2>();
		control.WheelFL = new GameObject("FL").AddComponent<WheelCollider>();
		control.WheelFR = new GameObject("FR").AddComponent<WheelCollider>();
		control.WheelBL = new GameObject("BL").AddComponent<WheelCollider>();
		control.WheelBR = new GameObject("BR").AddComponent<WheelCollider>();
		control.spark = new GameObject("Spark");
		control.collisionSound = new GameObject("CrashSound");
		// A lockPos of 0 keeps x but zeroes y and z of the rotation, so Euler (30, 40, 50) ends as
		// (30, 0, 0).
		body.AddComponent<LockRotate>().lockPos = 0;
		body.AddComponent<NoDestroy>();
		body.transform.rotation = Quaternion.Euler(30, 40, 50);
		Input.SetAxis("Horizontal", -0.5f);
		Engine.Frame();
		Assert.True(body.GetComponent<Rigidbody>().freezeRotation);
		Assert.Equal(-10, body.GetComponent<Rigidbody>().centerOfMass.y);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		// After one frame the body moves at 2 units. An axis of -0.5 gives -25 degrees on the back
		// right wheel as well as on the front left.
		Assert.Equal(2, body.GetComponent<Rigidbody>().velocity.magnitude, 4);
		Assert.Equal(-25, control.WheelBR.steerAngle);
		Assert.Equal(-25, control.WheelFL.steerAngle);
		Vector3 angles = body.transform.rotation.eulerAngles;
		Assert.Equal(new[] { 30f, 0f, 0f }, new[] { angles.x, angles.y, angles.z });
		Engine.Touch(body, Thing("Wall"), new Vector3(0, 0, 3));
		Assert.Equal(3, Scenes.Find("Spark(Clone)").transform.position.z);
		Assert.Same(body.transform, Scenes.Find("CrashSound(Clone)").transform.parent);

		// At 151 no push is added. NoDestroy keeps the body in the scene through the load of
		// Level2.
		body.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 151);
		Engine.Frame();
		Assert.Equal(151, body.GetComponent<Rigidbody>().velocity.z, 4);
		Application.LoadLevel("Level2");
		Engine.Frame();
		Assert.Contains(body, Engine.scene);
	}

	[Fact]
	public void ConstantSpeedPushesEachPhysicsStepUpToMaxSpeed()
	{
		var car = new GameObject("Car");
		Rigidbody body = car.AddComponent<Rigidbody>();
		car.AddComponent<constantspeed>();
		Engine.Frame();
		Assert.Equal(ScreenOrientation.Landscape, Screen.orientation);
		// The push adds 2 a step: 0 becomes 2 and 150 becomes 152. At 152 nothing more is added,
		// so the limit lies between 150 and 152.
		Assert.Equal(2, body.velocity.z, 4);
		body.velocity = new Vector3(0, 0, 150);
		Engine.Frame();
		Assert.Equal(152, body.velocity.z, 4);
		Engine.Frame();
		Assert.Equal(152, body.velocity.z, 4);
	}

	[Fact]
	public void AntiRollPushesOnlyGroundedWheelsByTheirTravelDifference()
	{
		// A 10 x 1 x 10 ground centred at y = -0.5 has its top face at y = 0, the surface the 0.4
		// radius wheels are measured against.
		Thing("Ground").GetComponent<Collider>().size = new Vector3(10, 1, 10);
		Scenes.Find("Ground").transform.position = new Vector3(0, -0.5f, 0);
		var car = new GameObject("Car");
		Rigidbody body = car.AddComponent<Rigidbody>();
		Ani_roll roll = car.AddComponent<Ani_roll>();
		roll.WheelL = new GameObject("L").AddComponent<WheelCollider>();
		roll.WheelR = new GameObject("R").AddComponent<WheelCollider>();
		roll.WheelL.radius = roll.WheelR.radius = 0.4f;
		roll.WheelL.transform.position = new Vector3(-1, 0.5f, 0);
		roll.WheelR.transform.position = new Vector3(1, 0.6f, 0);
		Engine.Frame();
		// While both wheels touch the ground, velocity.y stays 0. Raising the right wheel to 0.8
		// puts it in the air, and only then does the push show in the body's velocity.
		Assert.Equal(0, body.velocity.y, 3);
		roll.WheelR.transform.position = new Vector3(1, 0.8f, 0);
		Engine.Frame();
		// Travel 1/3 against 1 in the air, times 5000, for one step of 0.02 s.
		Assert.Equal(2f / 3 * 5000 * 0.02f, body.velocity.y, 2);
	}

	[Fact]
	public void OnScreenButtonsGiveAxesUnlessRealInputIsThere()
	{
		opentouch touch = new GameObject("Touch").AddComponent<opentouch>();
		Engine.Frame();
		// Hold presses for one frame. A press at (70, 30) gives Vertical 1 and leaves Horizontal
		// 0, and a press at (30, 70) gives Horizontal -1.
		Hold(70, 30);
		Assert.Equal(1, touch.InputGetAxis("Vertical"));
		Assert.Equal(0, touch.InputGetAxis("Horizontal"));
		Hold(30, 70);
		Assert.Equal(-1, touch.InputGetAxis("Horizontal"));
		// A real axis of 0.004 is too small to replace the button value, while 0.5 is passed
		// through. After a frame with no hold and an axis of 0, the result is 0.
		Input.SetAxis("Horizontal", 0.004f);
		Assert.Equal(-1, touch.InputGetAxis("Horizontal"));
		Input.SetAxis("Horizontal", 0.5f);
		Assert.Equal(0.5f, touch.InputGetAxis("Horizontal"));
		Engine.Frame();
		Input.SetAxis("Horizontal", 0);
		Assert.Equal(0, touch.InputGetAxis("Horizontal"));
	}

	[Fact]
	public void SoundEffectsPlayOnTheirContacts()
	{
		GameObject wall = Thing("Wall"), zone = Thing("Zone", true), whoosh = Thing("Whoosh", true), player = Thing("Player");
		AudioSource crash = wall.AddComponent<AudioSource>(), trigger = zone.AddComponent<AudioSource>(), rush = whoosh.AddComponent<AudioSource>();
		wall.AddComponent<SoundCrash>();
		zone.AddComponent<TriggerSound>();
		whoosh.AddComponent<WhooshSound>().soundfiles = new AudioClip { name = "whoosh" };
		Engine.Frame();
		Engine.Touch(Thing("Car"), wall, Vector3.zero);
		Assert.True(crash.isPlaying);
		// The zone plays only for an object named Player or tagged Player, so the car does not
		// count.
		Engine.Touch(Thing("Car"), zone, Vector3.zero);
		Assert.Equal(0, trigger.plays);
		Engine.Touch(player, zone, Vector3.zero);
		Assert.Equal(1, trigger.plays);
		GameObject tagged = Thing("Hero");
		tagged.tag = "Player";
		Engine.Touch(tagged, zone, Vector3.zero);
		Assert.Equal(2, trigger.plays);
		Engine.Touch(Thing("Car"), whoosh, Vector3.zero);
		Assert.Equal("whoosh", rush.lastOneShot.name);
	}

	[Fact]
	public void CollideSoundPlaysOnLoadAndItsClipOnTheFirstHitOnly()
	{
		var walker = new GameObject("Walker");
		AudioSource source = walker.AddComponent<AudioSource>();
		walker.AddComponent<collidesound>().snd = new AudioClip { name = "bump" };
		// The source plays as soon as the script starts. Two hits add a single one-shot, so plays
		// is 2, not 3.
		Engine.Frame();
		Assert.True(source.isPlaying);
		Engine.ControllerHit(walker, Thing("Wall"));
		Engine.ControllerHit(walker, Thing("Wall"));
		Assert.Equal("bump", source.lastOneShot.name);
		Assert.Equal(2, source.plays);
	}
}
