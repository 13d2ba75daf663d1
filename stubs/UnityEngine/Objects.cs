// Stand-in for the Unity engine: objects, components and assets. It keeps state only; nothing is
// rendered, played or simulated. Engine.cs holds the scene and the frame loop.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		// Clones the object with copies of its components; a component gives the clone's one.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, active = source.active };
			copy.components.Clear();
			foreach (Component part in source.components)
			{
				var clone = (Component)part.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
				if (clone is MonoBehaviour)
					Engine.starting.Add(clone);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.parent = null;
			return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
		}

		public static void Destroy(Object obj) => Destroy(obj, 0);

		public static void Destroy(Object obj, float t) => Engine.dying.Add((obj, Time.time + t));

		public static void DontDestroyOnLoad(Object target) =>
			(target as GameObject ?? ((Component)target).gameObject).keep = true;

		public static Object[] FindObjectsOfType(Type type)
		{
			Component[] found = Engine.scene.Where(go => go.active).SelectMany(go => go.components).Where(type.IsInstanceOfType).ToArray();
			var array = Array.CreateInstance(type, found.Length);
			Array.Copy(found, array, found.Length);
			return (Object[])array;
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public bool active = true;
		public Transform transform;
		internal bool keep;
		internal readonly List<Component> components = new List<Component>();

		// A new object joins the running scene, as the engine's do.
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public void SetActive(bool value) => active = value;

		public Renderer renderer => GetComponent<Renderer>();

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			if (c is MonoBehaviour)
				Engine.starting.Add(c);
			return c;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
	}

	public class MonoBehaviour : Component
	{
		// Calls the named method after the given seconds, found by name as the engine does.
		public void Invoke(string methodName, float time) => Engine.invokes.Add((this, methodName, Time.time + time));
	}

	// Every transform is kept in world space: parent is only a link, and local angles are world angles.
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;

		public Vector3 localEulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }
		public Vector3 up => rotation * Vector3.up;

		public void Rotate(float xAngle, float yAngle, float zAngle) => rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		public void Rotate(Vector3 axis, float angle) => rotation = rotation * Quaternion.AngleAxis(angle, axis);
		public Vector3 InverseTransformPoint(Vector3 point) => Quaternion.Inverse(rotation) * (point - position);
	}

	// No simulation: a force changes the velocity of this body of mass 1 for one physics step, and
	// nothing moves.
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 centerOfMass;
		public bool freezeRotation;

		public void AddRelativeForce(Vector3 force) => velocity = velocity + transform.rotation * force * Time.deltaTime;
		public void AddForceAtPosition(Vector3 force, Vector3 position) => velocity = velocity + force * Time.deltaTime;
	}

	// A box of the given size centred on its transform, for contacts and raycasts.
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	// The host sets rpm in the physics' place; the rest is what the scripts write.
	public class WheelCollider : Collider
	{
		public float radius = 0.5f;
		public float suspensionDistance = 0.3f;
		public float rpm, motorTorque, brakeTorque, steerAngle;
		public WheelFrictionCurve forwardFriction = new WheelFrictionCurve { stiffness = 1 };
		public WheelFrictionCurve sidewaysFriction = new WheelFrictionCurve { stiffness = 1 };

		public bool GetGroundHit(out WheelHit hit)
		{
			bool grounded = Physics.Raycast(transform.position, -transform.up, out RaycastHit ray, radius + suspensionDistance);
			hit = new WheelHit { point = ray.point };
			return grounded;
		}
	}

	public class Camera : Component
	{
		public float fieldOfView = 60;

		public static Camera main => Engine.scene.Where(go => go.active && go.tag == "MainCamera")
			.Select(go => go.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		// Perspective: fieldOfView is the vertical angle, the screen's origin is its bottom left.
		public Ray ScreenPointToRay(Vector3 position)
		{
			float h = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2), aspect = (float)Screen.width / Screen.height;
			var local = new Vector3((2 * position.x / Screen.width - 1) * h * aspect, (2 * position.y / Screen.height - 1) * h, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public class Renderer : Component
	{
		public Material material;
	}

	// Plays nothing: it counts what it was asked to play.
	public class AudioSource : Component
	{
		public float volume = 1, pitch = 1;
		public bool isPlaying;
		public int plays;
		public AudioClip lastOneShot;

		public void Play() { isPlaying = true; plays++; }
		public void PlayOneShot(AudioClip clip) { lastOneShot = clip; plays++; }
		public void Stop() => isPlaying = false;

		/// <summary>Plays the clip from a new object of its own at the point, which the stand-in keeps.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			GameObject player = new GameObject("One shot audio");
			player.transform.position = position;
			player.AddComponent<AudioSource>().PlayOneShot(clip);
		}
	}

	public class GUITexture : Component { }

	public class AudioClip : Object { }

	public class Material : Object { }

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public struct ContactPoint
	{
		public Vector3 point;
	}

	public class Collision
	{
		public GameObject gameObject;
		public ContactPoint[] contacts;

		public Transform transform => gameObject.transform;
	}

	public class ControllerColliderHit { }
}
