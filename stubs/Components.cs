// Stand-in for the Unity engine: the components whose real work is drawing, sound, physics or a
// device. They hold the values that the scripts set and read; the host (Host, the example or a
// test) plays the physics engine's part through them.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { }
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Material(string name) { this.name = name; }
		public Material(Material source) { name = source.name; mainTexture = source.mainTexture; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material shared;
		internal bool ownsMaterial;

		/// <summary>As in Unity, reading it first gives this renderer its own copy of the material.</summary>
		public Material material
		{
			get
			{
				if (!ownsMaterial && shared != null)
				{
					shared = new Material(shared) { name = shared.name + " (Instance)" };
					ownsMaterial = true;
				}
				return shared;
			}
			set { shared = value; ownsMaterial = false; }
		}

		public Material sharedMaterial { get { return shared; } }
	}

	/// <summary>A screen image, placed at transform.position in viewport units plus pixelInset.</summary>
	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;

		public Rect GetScreenRect()
		{
			Vector3 p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}

		public bool HitTest(Vector2 screenPosition) { return GetScreenRect().Contains(screenPosition); }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Vector2 pixelOffset;
		public int fontSize;
	}

	public class Camera : Behaviour
	{
		/// <summary>The first enabled camera in the scene tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject g in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera c = g.GetComponent<Camera>();
					if (c && c.enabled)
						return c;
				}
				return null;
			}
		}
	}

	/// <summary>
	/// With no sound device, a sound plays for length seconds of real time, or until Stop when it
	/// loops; one set to play on awake starts with its object.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public float length;
		public bool loop;
		public bool playOnAwake;
		public float pitch = 1;
		bool playing;
		float startedAt;

		public void Play()
		{
			playing = true;
			startedAt = Host.realTime;
		}

		public void Stop() { playing = false; }

		public bool isPlaying { get { return playing && (loop || Host.realTime - startedAt < length); } }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 centerOfMass;

		public void AddForceAtPosition(Vector3 force, Vector3 position) { }
	}

	public class Collider : Component { }

	public struct WheelHit
	{
		public Vector3 point;
	}

	public class WheelCollider : Collider
	{
		public float radius = 0.5f;
		public float suspensionDistance = 0.3f;
		public float rpm;
		public float motorTorque;
		public float brakeTorque;
		public float steerAngle;
		public bool isGrounded;

		/// <summary>While grounded, the contact lies below the wheel at half the suspension's travel.</summary>
		public bool GetGroundHit(out WheelHit hit)
		{
			hit = new WheelHit { point = transform.position - transform.up * (radius + suspensionDistance / 2) };
			return isGrounded;
		}
	}

	public struct ContactPoint
	{
		public Vector3 point;
	}

	public class Collision
	{
		public GameObject gameObject;
		public Rigidbody rigidbody;
		public ContactPoint[] contacts;
	}

	public static class Physics
	{
		/// <summary>The scene's active colliders whose object lies within radius of position.</summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			List<Collider> found = new List<Collider>();
			foreach (GameObject g in Host.scene)
			{
				Collider c = g.GetComponent<Collider>();
				if (c && g.activeInHierarchy && Vector3.Distance(g.transform.position, position) <= radius)
					found.Add(c);
			}
			return found.ToArray();
		}
	}
}
