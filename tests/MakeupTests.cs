/*
 * Runs the makeup scenes, where one makeup_scene component on the scene holds the choice arrays
 * and each brush carries its own makeup_scene as a trigger. Tabs slide grids in, choice messages
 * turn on one element per set, and brushes colour tagged patches through Touch. Finishing the eyes
 * brings in the next button, finishing the lips applies the last brush's sprite, and next1 routes
 * by scene variant.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MakeupTests : Host {
	GameObject scene;
	makeup_scene choices;

	/// <summary>
	/// Indexes 0 to 6; the tests check only 1 to 6.
	/// </summary>
	static GameObject[] Set (string name) {
		return Enumerable.Range (0, 7).Select (i => Make (name + i)).ToArray ();
	}

	/// <summary>
	/// A patch starts with a transparent sprite, so painting shows as a change from alpha 0.
	/// </summary>
	static GameObject Patch (string name, string tag) {
		GameObject patch = Make (name, typeof (BoxCollider), typeof (SpriteRenderer));
		patch.tag = tag;
		patch.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		return patch;
	}

	// The brush touches the patch: a new enter each time.
	static void Touch (GameObject brush, GameObject patch, int times) {
		// The brush is moved onto the patch and then far off at (-50, -50), with a frame after
		// each move. Without the frame away, the next touch would not count as a new enter.
		for (int i = 0; i < times; i++) {
			brush.transform.position = patch.transform.position;
			Engine.Frame ();
			brush.transform.position = new Vector3 (-50, -50, 0);
			Engine.Frame ();
		}
	}

	void Build (Type main) {
		Make (typeof (Animator), "welcome", "lenz_btn", "lipsticks_btn", "eyeshade_btn", "blush_btn");
		Make (typeof (AudioSource), "callout", "click1", "stars");
		Make (typeof (ParticleSystem), "hit1", "hit2", "hit3", "hit4", "comp");
		Make (typeof (SpriteRenderer), "lens", "lips");
		foreach (string name in new[] { "lenz_grid", "blushes_grid", "lipstick_grid", "eyeblushes_grid", "nextbutton" }) Make (name);
		// Only the lip brushes start with their colliders on. The applicator and blush brush start
		// off and wait for their steps.
		foreach (string brush in new[] { "aplicator", "bbrush", "lip1", "lip2", "lip3", "lip4", "lip5", "lip6" })
			Make (brush, typeof (BoxCollider), typeof (makeup_scene)).GetComponent<BoxCollider> ().enabled = brush.StartsWith ("lip");
		scene = Make ("scene", main);
		choices = scene.AddComponent<makeup_scene> ();
		choices.arroflefteye = Set ("lefteye");
		choices.arrofrighteye = Set ("righteye");
		choices.arrofeyebrush = Set ("eyebrush");
		choices.arrofcheekbrush = Set ("cheekbrush");
		choices.arrofrightblush = Set ("rightblush");
		choices.arrofleftblush = Set ("leftblush");
		choices.arroflenz = Set ("lenz");
		// The lips take the sprite set on the brush that finishes them, so lip3 needs its own ll3.
		GameObject.Find ("lip3").GetComponent<makeup_scene> ().ll3 = new Sprite ();
	}

	[Fact]
	public void TabsChoicesAndBrushesMakeUpTheFaceAndLeadToDressUp () {
		Build (typeof (main_makeup));
		Run (1.1f);
		// Each tab slides its grid in to x 3.89 and keeps the others at x 7. eyeshade opens
		// eyeblushes_grid and blush opens blushes_grid.
		foreach (string tab in new[] { "lenz", "lipstick", "eyeshade", "blush" }) {
			scene.SendMessage (tab + "_fun");
			Run (1.1f);
			string shown = tab == "lenz" ? "lenz_grid" : tab == "lipstick" ? "lipstick_grid" : tab == "eyeshade" ? "eyeblushes_grid" : "blushes_grid";
			foreach (string grid in new[] { "lenz_grid", "blushes_grid", "lipstick_grid", "eyeblushes_grid" })
				Near (grid == shown ? 3.89f : 7f, GameObject.Find (grid).transform.localPosition.x);
		}

		// Choosing lens 4 hides the base lens renderer and activates only arroflenz[4].
		scene.SendMessage ("lenzez_fun", 4);
		Assert.False (Get<SpriteRenderer> ("lens").enabled);
		Assert.Equal (new[] { 4 }, Enumerable.Range (1, 6).Where (i => choices.arroflenz[i].activeSelf));

		scene.SendMessage ("cheeks_fun", 3);
		Assert.True (choices.arrofleftblush[3].activeSelf && choices.arrofrightblush[3].activeSelf);
		Assert.False (choices.arrofleftblush[1].activeSelf);
		GameObject bbrush = GameObject.Find ("bbrush"), cheekA = Patch ("cheekA", "cheeka"), cheekB = Patch ("cheekB", "cheeka");
		// Five touches on each cheek patch finish the blush. About a second later, the brush has
		// moved back out to x 6.3.
		Touch (bbrush, cheekA, 5);
		Touch (bbrush, cheekB, 5);
		Run (1.1f);
		Near (6.3f, bbrush.transform.localPosition.x);

		scene.SendMessage ("eyes_fun", 2);
		Assert.Equal (new[] { 2 }, Enumerable.Range (1, 6).Where (i => choices.arroflefteye[i].activeSelf && choices.arrofeyebrush[i].activeSelf));
		Run (1.1f);
		GameObject aplicator = GameObject.Find ("aplicator"), eyeA = Patch ("eyeA", "eyelush"), eyeB = Patch ("eyeB", "eyelush");
		// The applicator slides in to x 2.33 after an eye colour is chosen.
		Near (2.33f, aplicator.transform.localPosition.x);
		// A patch's collider stays on through four touches and turns off on the fifth.
		Touch (aplicator, eyeA, 4);
		Assert.True (eyeA.GetComponent<BoxCollider> ().enabled);
		Touch (aplicator, eyeA, 1);
		Assert.False (eyeA.GetComponent<BoxCollider> ().enabled);
		Touch (aplicator, eyeB, 5);
		Run (1.1f);
		Near (6.3f, aplicator.transform.localPosition.x);
		// Finishing both eye patches also brings the next button in to x 4.24.
		Near (4.24f, GameObject.Find ("nextbutton").transform.localPosition.x);

		// There are 169 dots, and touching 160 of them is enough to finish the lips. The lips then
		// get ll3 and sorting order 26, and every dot collider is on again.
		GameObject[] dots = Enumerable.Range (1, 169).Select (i => Patch ("lipdot (" + i + ")", "dotlip")).ToArray ();
		GameObject lip3 = GameObject.Find ("lip3");
		foreach (GameObject dot in dots.Take (160)) Touch (lip3, dot, 1);
		Assert.Same (lip3.GetComponent<makeup_scene> ().ll3, Get<SpriteRenderer> ("lips").sprite);
		Assert.Equal (26, Get<SpriteRenderer> ("lips").sortingOrder);
		Assert.All (dots, d => Assert.True (d.GetComponent<BoxCollider> ().enabled));

		scene.SendMessage ("next1");
		// next1 from main_makeup routes to scene 12.
		Assert.Equal (12, LoadingScene.SceneNumber);
	}

	[Fact]
	public void AnotherBlushHidesTheLastOne () {
		Build (typeof (main_makeup));
		scene.SendMessage ("cheeks_fun", 6);
		scene.SendMessage ("cheeks_fun", 2);
		// Choosing blush 2 after blush 6 leaves only index 2 active in the left blush, the right
		// blush and the cheek brush sets.
		foreach (GameObject[] set in new[] { choices.arrofleftblush, choices.arrofrightblush, choices.arrofcheekbrush })
			Assert.Equal (new[] { 2 }, Enumerable.Range (1, 6).Where (i => set[i].activeSelf));
	}

	// The lips count every painted dot, whichever brush painted it; the last brush gives the colour.
	[Fact]
	public void AnotherLipBrushFinishesTheLips () {
		Build (typeof (main_makeup));
		GameObject lip1 = GameObject.Find ("lip1"), lip2 = GameObject.Find ("lip2");
		lip2.GetComponent<makeup_scene> ().ll2 = new Sprite ();
		GameObject[] dots = Enumerable.Range (1, 169).Select (i => Patch ("lipdot (" + i + ")", "dotlip")).ToArray ();
		// Here 50 dots painted by lip1 plus 110 painted by lip2 reach the 160 needed, so lip2's
		// sprite is used.
		foreach (GameObject dot in dots.Take (50)) Touch (lip1, dot, 1);
		foreach (GameObject dot in dots.Skip (50).Take (110)) Touch (lip2, dot, 1);
		Assert.Same (lip2.GetComponent<makeup_scene> ().ll2, Get<SpriteRenderer> ("lips").sprite);
		Assert.All (dots, d => Assert.True (d.GetComponent<BoxCollider> ().enabled));
	}

	[Fact]
	public void TheSecondMakeupSceneLeadsToTheSecondDressUp () {
		Build (typeof (main_makeup1));
		scene.SendMessage ("next1");
		// main_makeup1 routes to scene 13 instead of 12.
		Assert.Equal (13, LoadingScene.SceneNumber);
	}
}
