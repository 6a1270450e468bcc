// Stand-in for the Unity engine (UnityEngine), written for this project: the built-in components the
// game's scripts use. Nothing is drawn or heard; each keeps the state that its calls set.
using System.Linq;

namespace UnityEngine
{
	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class SpriteRenderer : Behaviour
	{
		public Sprite sprite;
		public Color color = Color.white;
		public int sortingOrder;
	}

	public class Collider : Behaviour { }

	// A 2D box of unit size, scaled by its object's scale, centred on the object.
	public class BoxCollider : Collider { }

	// Plays no clips: it keeps the name of the state it was last told to play.
	public class Animator : Behaviour
	{
		public string playing;

		public void Rebind ()
		{
			playing = null;
		}

		public void Play (string stateName)
		{
			playing = stateName;
		}
	}

	// Makes no sound: it is playing from Play or PlayOneShot until Stop.
	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void PlayOneShot (AudioClip clip)
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	// An orthographic 2D camera over a screen of pixelWidth by pixelHeight.
	public class Camera : Behaviour
	{
		public float aspect = 1.5f;
		public float orthographicSize = 5;
		public int pixelWidth = 960, pixelHeight = 640;

		// The camera on the active object tagged "MainCamera".
		public static Camera main
		{
			get
			{
				return Engine.objects.Where (o => o.tag == "MainCamera" && o.activeInHierarchy)
					.Select (o => o.GetComponent<Camera> ()).FirstOrDefault (c => c != null);
			}
		}

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3 (eye.x + (position.x / pixelWidth * 2 - 1) * orthographicSize * aspect,
				eye.y + (position.y / pixelHeight * 2 - 1) * orthographicSize, eye.z + position.z);
		}

		public Vector3 WorldToScreenPoint (Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3 (((position.x - eye.x) / (orthographicSize * aspect) + 1) / 2 * pixelWidth,
				((position.y - eye.y) / orthographicSize + 1) / 2 * pixelHeight, position.z - eye.z);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Color color = Color.white;
	}
}
