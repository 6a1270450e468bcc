// Stand-in for the Unity engine (UnityEngine), written for this project: the loop that the engine
// runs, with a small driver of the stand-in's own for a host (the example, a test). Frame advances one
// frame: Start, trigger enters, Update, coroutines, then what Destroy and LoadScene asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double wakeAt;
		}

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		internal static Scene? pendingScene;
		static readonly List<Routine> routines = new List<Routine> ();
		static readonly List<Object> doomed = new List<Object> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)> ();
		static GameObject pressed;
		static int frame;
		static double clock;

		// What the game asked of the device: the addresses it opened, and whether it asked to quit.
		public static readonly List<string> OpenedUrls = new List<string> ();
		public static bool QuitRequested;

		// Starts a new run: every object is gone, the clock is at 0.
		public static void Reset ()
		{
			foreach (GameObject o in objects.ToArray ()) Kill (o);
			doomed.Clear ();
			routines.Clear ();
			touching.Clear ();
			keys.Clear ();
			OpenedUrls.Clear ();
			QuitRequested = false;
			pendingScene = null;
			pressed = null;
			frame = 0;
			clock = 0;
			SceneManager.Reset ();
		}

		public static void Frame (float seconds = 1 / 60f)
		{
			frame++;
			clock += seconds;
			Time.deltaTime = seconds;
			foreach (MonoBehaviour script in Live ())
				if (!script.started && script.enabled) {
					script.started = true;
					Call (script, "Start");
				}
			Triggers ();
			foreach (MonoBehaviour script in Live ())
				if (script.started && script.enabled && !script.doomed) Call (script, "Update");
			foreach (Routine routine in routines.ToArray ())
				if (!routine.owner) routines.Remove (routine);
				else if (routine.frame < frame && clock >= routine.wakeAt - 1e-6) Step (routine);
			EndOfFrame ();
		}

		public static void Run (float seconds, float frameSeconds = 1 / 60f)
		{
			for (double t = frameSeconds; t < seconds + 1e-6; t += frameSeconds) Frame (frameSeconds);
		}

		// The pointer, in screen pixels: the object whose enabled collider is under it gets OnMouseDown,
		// then OnMouseDrag as it moves and OnMouseUp on release (OnMouseUpAsButton if still over it).
		public static void Press (Vector3 screenPoint)
		{
			Input.mousePosition = screenPoint;
			pressed = Under (screenPoint);
			if (pressed) Send (pressed, "OnMouseDown", null, true);
		}

		public static void Move (Vector3 screenPoint)
		{
			Input.mousePosition = screenPoint;
			if (pressed) Send (pressed, "OnMouseDrag", null, true);
		}

		public static void Release ()
		{
			GameObject target = pressed;
			pressed = null;
			if (!target) return;
			Send (target, "OnMouseUp", null, true);
			if (Under (Input.mousePosition) == target) Send (target, "OnMouseUpAsButton", null, true);
		}

		// Press and release on the object's place.
		public static void Click (GameObject target)
		{
			Press (Camera.main.WorldToScreenPoint (target.transform.position));
			Release ();
		}

		public static void Hold (KeyCode key)
		{
			keys.Add (key);
		}

		public static void Lift (KeyCode key)
		{
			keys.Remove (key);
		}

		internal static void Doom (Object obj)
		{
			obj.doomed = true;
			doomed.Add (obj);
			if (obj is GameObject go) {
				foreach (Component c in go.components) c.doomed = true;
				foreach (Transform child in go.transform.children) Doom (child.gameObject);
			}
		}

		// Calls a message method of a script; one that returns IEnumerator runs as a coroutine.
		internal static bool Call (MonoBehaviour script, string name, object value = null)
		{
			MethodInfo method = Method (script.GetType (), name);
			if (method == null) return false;
			object[] args = method.GetParameters ().Length == 0 ? null : new[] { value };
			object result = method.Invoke (script, BindingFlags.DoNotWrapExceptions, null, args, null);
			if (result is IEnumerator body) Step (new Routine { owner = script, body = body });
			return true;
		}

		internal static bool Send (GameObject target, string name, object value, bool enabledOnly)
		{
			bool received = false;
			foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour> ())
				if (!script.doomed && (script.enabled || !enabledOnly)) received |= Call (script, name, value);
			return received;
		}

		static MethodInfo Method (Type type, string name)
		{
			MethodInfo method;
			if (!methods.TryGetValue ((type, name), out method))
				methods[(type, name)] = method = type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault (m => m.Name == name);
			return method;
		}

		// Runs a coroutine to its next yield; WaitForSeconds holds it until that time has passed, and
		// anything else until the next frame.
		static void Step (Routine routine)
		{
			if (!routine.body.MoveNext ()) {
				routines.Remove (routine);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.frame = frame;
			routine.wakeAt = clock + (wait == null ? 0 : wait.seconds);
			if (!routines.Contains (routine)) routines.Add (routine);
		}

		static MonoBehaviour[] Live ()
		{
			return objects.Where (o => o.activeInHierarchy && !o.doomed)
				.SelectMany (o => o.GetComponents<MonoBehaviour> ()).ToArray ();
		}

		static BoxCollider[] Boxes ()
		{
			return objects.Where (o => o.activeInHierarchy && !o.doomed)
				.Select (o => o.GetComponent<BoxCollider> ()).Where (b => b != null && b.enabled).ToArray ();
		}

		static bool Overlap (Collider a, Collider b)
		{
			Vector3 pa = a.transform.position, pb = b.transform.position, sa = a.transform.lossyScale, sb = b.transform.lossyScale;
			return Math.Abs (pa.x - pb.x) * 2 < Math.Abs (sa.x) + Math.Abs (sb.x)
				&& Math.Abs (pa.y - pb.y) * 2 < Math.Abs (sa.y) + Math.Abs (sb.y);
		}

		static bool Contains (Collider box, Vector3 point)
		{
			Vector3 p = box.transform.position, s = box.transform.lossyScale;
			return Math.Abs (point.x - p.x) * 2 <= Math.Abs (s.x) && Math.Abs (point.y - p.y) * 2 <= Math.Abs (s.y);
		}

		// Two enabled boxes that begin to overlap give OnTriggerEnter to the scripts of both; leaving
		// and coming back is a new enter.
		static void Triggers ()
		{
			BoxCollider[] boxes = Boxes ();
			var now = new HashSet<(Collider, Collider)> ();
			foreach (BoxCollider a in boxes)
				if (a.gameObject.GetComponents<MonoBehaviour> ().Any (s => Method (s.GetType (), "OnTriggerEnter") != null))
					foreach (BoxCollider b in boxes)
						if (a != b && Overlap (a, b)) now.Add (a.id < b.id ? (a, b) : (b, a));
			foreach (var pair in now)
				if (!touching.Contains (pair)) {
					Send (pair.Item1.gameObject, "OnTriggerEnter", pair.Item2, false);
					Send (pair.Item2.gameObject, "OnTriggerEnter", pair.Item1, false);
				}
			touching = now;
		}

		static GameObject Under (Vector3 screenPoint)
		{
			Vector3 point = Camera.main.ScreenToWorldPoint (screenPoint);
			return Boxes ().Where (b => Contains (b, point)).Select (b => b.gameObject)
				.OrderBy (o => o.transform.position.z).FirstOrDefault ();
		}

		static void EndOfFrame ()
		{
			foreach (Object obj in doomed.ToArray ()) Kill (obj);
			doomed.Clear ();
			if (pendingScene is Scene next) {
				pendingScene = null;
				foreach (GameObject o in objects.ToArray ())
					if (!Kept (o)) Kill (o);
				pressed = null;
				SceneManager.Open (next);
			}
		}

		static bool Kept (GameObject o)
		{
			return o.keptOnLoad || (o.transform.parent != null && Kept (o.transform.parent.gameObject));
		}

		static void Kill (Object obj)
		{
			obj.destroyed = true;
			if (obj is Component c) {
				c.gameObject.components.Remove (c);
				return;
			}
			GameObject go = (GameObject)obj;
			objects.Remove (go);
			go.transform.parent?.children.Remove (go.transform);
			foreach (Component part in go.components) part.destroyed = true;
			foreach (Transform child in go.transform.children.ToArray ()) Kill (child.gameObject);
		}
	}
}
