// Stand-in for the Unity engine (UnityEngine), written for this project from what the game's scripts
// call: objects, components and the transform hierarchy. A plain, headless replacement: no renderer,
// audio, physics engine or animation clips. Engine.cs holds the loop that a host drives.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		static int count;
		internal readonly int id = ++count;
		internal bool doomed, destroyed;

		public virtual string name { get; set; }

		// As in Unity, an object that has been destroyed tests false.
		public static implicit operator bool (Object o)
		{
			return !(o is null) && !o.destroyed;
		}

		// Takes effect at the end of the frame.
		public static void Destroy (Object obj)
		{
			if (obj) Engine.Doom (obj);
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.keptOnLoad = true;
		}

		public override string ToString ()
		{
			return name;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool keptOnLoad;
		bool active = true;

		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			active = value;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		// Adds what the type's RequireComponent attributes ask for first; Awake runs at once.
		public Component AddComponent (Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes (typeof (RequireComponent), true))
				if (!components.Any (need.type.IsInstanceOfType)) AddComponent (need.type);
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			if (component is MonoBehaviour script) Engine.Call (script, "Awake");
			return component;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> ()
		{
			return components.OfType<T> ().ToArray ();
		}

		public T GetComponentInChildren<T> ()
		{
			T found = GetComponent<T> ();
			foreach (Transform child in transform.children)
				if (found == null && child.gameObject.activeInHierarchy) found = child.gameObject.GetComponentInChildren<T> ();
			return found;
		}

		// Finds only active objects; null otherwise.
		public static GameObject Find (string name)
		{
			return Engine.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);
		}

		public void SendMessage (string methodName)
		{
			SendMessage (methodName, null);
		}

		// Calls the method on every script of the object; one that returns IEnumerator runs as a coroutine.
		public void SendMessage (string methodName, object value)
		{
			if (!Engine.Send (this, methodName, value, false))
				Debug.LogError ("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name
		{
			get { return gameObject.name; }
		}

		public string tag
		{
			get { return gameObject.tag; }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	// Position, scale and rotation, local to the parent. A child moves and scales with its parent;
	// rotation is kept as angles about x, y and z that add up, and turns no child.
	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();

		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Vector3 localEulerAngles;

		// As in Unity, the child keeps its place and size in the world.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 worldPosition = position, worldScale = lossyScale, worldAngles = eulerAngles;
				parentTransform?.children.Remove (this);
				parentTransform = value;
				value?.children.Add (this);
				position = worldPosition;
				eulerAngles = worldAngles;
				localScale = value == null ? worldScale : Vector3.Divide (worldScale, value.lossyScale);
			}
		}

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + Vector3.Scale (parent.lossyScale, localPosition); }
			set { localPosition = parent == null ? value : Vector3.Divide (value - parent.position, parent.lossyScale); }
		}

		public Vector3 eulerAngles
		{
			get { return parent == null ? localEulerAngles : parent.eulerAngles + localEulerAngles; }
			set { localEulerAngles = parent == null ? value : value - parent.eulerAngles; }
		}

		public Vector3 lossyScale
		{
			get { return parent == null ? localScale : Vector3.Scale (parent.lossyScale, localScale); }
		}

		public void Rotate (Vector3 eulers)
		{
			localEulerAngles = localEulerAngles + eulers;
		}
	}
}
