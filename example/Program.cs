/*
 * Builds the title scene's objects in code, runs the intro for 2.5 seconds and prints where the
 * banner, buttons and title ended up. It then clicks play and steps frames until the scene with
 * build index 1 opens, or until 600 frames pass. A sceneLoaded handler shares the
 * princessChoiceOpened flag with that loop, and the method returns 0 only if the scene opened, so
 * the result can serve as an exit code.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

/// <summary>
/// The start: plays the host's part for the title scene as its scene would hold it, runs the intro,
/// clicks play and follows LoadingScene until scene 1 opens, printing what happened.
/// </summary>
public static class Program {
	public static int Main () {
		bool princessChoiceOpened = false;
		// No scene file places LoadingScene, so the handler creates its object whenever a scene of
		// that name opens. Opening build index 1 sets the flag that ends the frame loop.
		SceneManager.sceneLoaded += (scene, mode) => {
			// A scene opened by build index alone can have a null name, as the title scene does,
			// so the index is printed in its place.
			Console.WriteLine ("scene opened: " + (scene.name ?? "build index " + scene.buildIndex));
			if (scene.name == "LoadingScene") new GameObject ("loading").AddComponent<LoadingScene> ();
			if (scene.buildIndex == 1) princessChoiceOpened = true;
		};

		GameObject camera = new GameObject ("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera> ();
		foreach (string sound in new[] { "bgsound", "callout", "click1" }) new GameObject (sound).AddComponent<AudioSource> ();
		foreach (string particles in new[] { "hit", "hit1", "hit2" }) new GameObject (particles).AddComponent<ParticleSystem> ();
		// The welcome animator starts disabled so that the printout shows whether the intro turned
		// it on.
		new GameObject ("welcome").AddComponent<Animator> ().enabled = false;
		new GameObject ("title").transform.position = new Vector3 (-0.3f, 8, 0);
		GameObject menu = new GameObject ("menu");
		Place (Button ("play", menu, "play1"), 0, -8);
		Place (Button ("rateus", menu, "rateus1"), -9, -1.78f);
		Place (Button ("moregames", menu, "moregames1"), 9, -1.78f);
		// The script is added only after the buttons, sounds, particles and title exist, so all of
		// them are already in place when it starts.
		menu.AddComponent<mainscene> ();

		Engine.Run (2.5f);
		Console.WriteLine ("banner: " + Advertisement.Banner.shownAt);
		foreach (string name in new[] { "play", "rateus", "moregames", "title" })
			Console.WriteLine (name + " tweened to " + GameObject.Find (name).transform.position);
		Console.WriteLine ("welcome animator on: " + GameObject.Find ("welcome").GetComponent<Animator> ().enabled);
		Console.WriteLine ("callout playing: " + GameObject.Find ("callout").GetComponent<AudioSource> ().isPlaying);

		Console.WriteLine ("click on play");
		Engine.Click (GameObject.Find ("play"));
		Console.WriteLine ("click1 playing: " + GameObject.Find ("click1").GetComponent<AudioSource> ().isPlaying
			+ ", hit particles playing: " + GameObject.Find ("hit").GetComponent<ParticleSystem> ().isPlaying);
		// With the 600-frame cap, a flow that never reaches scene 1 ends with exit code 1 instead
		// of looping forever.
		for (int frame = 0; frame < 600 && !princessChoiceOpened; frame++) Engine.Frame ();
		// This reports whether the bgsound object survived the scene changes.
		Console.WriteLine ("SceneNumber " + LoadingScene.SceneNumber + ", bgsound kept: " + (GameObject.Find ("bgsound") != null));
		return princessChoiceOpened ? 0 : 1;
	}

	/// <summary>
	/// With targetObject and messageName set, a click on this button sends that message name to the
	/// target; here the target is menu, which carries mainscene.
	/// </summary>
	static GameObject Button (string name, GameObject target, string message) {
		tk2dButton button = new GameObject (name).AddComponent<tk2dButton> ();
		button.targetObject = target;
		button.messageName = message;
		return button.gameObject;
	}

	static void Place (GameObject go, float x, float y) {
		go.transform.position = new Vector3 (x, y, 0);
	}
}
