using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The engine stand-in is one world per process, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// The host's part in a test: a new run with a main camera, and the named objects a scene would hold,
/// each in a place of its own so that no two touch unless a test moves them together.
/// </summary>
public abstract class Host : IDisposable {
	static int placed;

	protected Host () {
		placed = 0;
		Engine.Reset ();
		PlayerPrefs.DeleteAll ();
		Advertisement.SetReadyForTest ("rewardedVideo", null);
		MainCamera ();
	}

	protected static void MainCamera () {
		new GameObject ("Main Camera") { tag = "MainCamera" }.AddComponent<Camera> ();
	}

	public void Dispose () {
		Engine.Reset ();
	}

	protected static GameObject Make (string name, params Type[] components) {
		GameObject go = new GameObject (name);
		go.transform.position = new Vector3 (20 + 10 * (placed % 100), 20 + 10 * (placed / 100), 0);
		placed++;
		foreach (Type type in components) go.AddComponent (type);
		return go;
	}

	protected static void Make (Type component, params string[] names) {
		foreach (string name in names) Make (name, component);
	}

	protected static GameObject Child (GameObject parent, string name, params Type[] components) {
		GameObject child = Make (name, components);
		child.transform.parent = parent.transform;
		child.transform.localPosition = new Vector3 (0, 0, 0);
		return child;
	}

	protected static GameObject Button (string name, GameObject target, string message, bool enabled = true) {
		GameObject go = Make (name, typeof (Animator), typeof (SpriteRenderer));
		tk2dButton button = go.AddComponent<tk2dButton> ();
		button.targetObject = target;
		button.messageName = message;
		button.enabled = enabled;
		return go;
	}

	protected static T Get<T> (string name) {
		return GameObject.Find (name).GetComponent<T> ();
	}

	protected static void Run (float seconds) {
		Engine.Run (seconds);
	}

	// Presses on the tool, moves the pointer so that the carrier (the tool or its trigger child) stands
	// on each target in turn for a frame, and releases.
	protected static void DragOver (GameObject tool, GameObject carrier, params GameObject[] targets) {
		Camera camera = Camera.main;
		Engine.Press (camera.WorldToScreenPoint (tool.transform.position));
		foreach (GameObject target in targets) {
			Vector3 offset = carrier.transform.position - tool.transform.position;
			Engine.Move (camera.WorldToScreenPoint (target.transform.position - offset));
			Engine.Frame ();
		}
		Engine.Release ();
		Engine.Frame ();
	}

	protected static void Near (float expected, float actual) {
		Assert.InRange (actual, expected - 0.001f, expected + 0.001f);
	}
}
