/*
 * Drives the tailoring scenes end to end by clicking step buttons, sweeping machines over targets,
 * waiting out timers and then checking sprites, colliders, sounds, button locks and tween
 * positions. Build lays out every named object, dot and cross that the scene scripts look up, and
 * attaches the scene script to the scene object last. The steps must run in order: chalk, then
 * cut, then stitch. Each step's button stays locked until the previous step's last target has been
 * touched. The scene handed on by next1 is read back from the static LoadingScene.SceneNumber.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class TailoringTests : Host {
	/// <summary>
	/// Build sets these fields and the helpers and facts reuse them; each call to Build replaces
	/// them, so a fact reads only the latest scene's objects.
	/// </summary>
	GameObject scene, chalker, cutter, stitcher;
	GameObject[] dots, crosses;

	// A tailoring scene as it stands: the scene script on its own object and on each machine, the
	// cutting script on the cutting machine and the stitching one on the stitching machine.
	void Build (Type stiching, Type cutting, Type stitching, int dotCount, int crossCount) {
		Make (typeof (Animator), "welcome", "cutss", "cutter_blade");
		foreach (string name in new[] { "chalk", "cut", "stich" })
			Make (name + "_button_border", typeof (Animator), typeof (SpriteRenderer));
		Make (typeof (AudioSource), "callout", "click1", "markersound", "cuttingsound", "stichsound", "stars");
		Make (typeof (ParticleSystem), "hit1", "hit2", "hit3", "comp");
		Make (typeof (SpriteRenderer), "p1", "p2", "p3", "p4", "dress", "nalki", "thread");
		Make ("grid");
		Make ("nextbutton");
		// Targets are numbered from 1, so a dotCount of 133 gives chalk_dot (1) through chalk_dot
		// (133).
		dots = Enumerable.Range (1, dotCount).Select (i => Make ("chalk_dot (" + i + ")", typeof (BoxCollider), typeof (SpriteRenderer))).ToArray ();
		crosses = Enumerable.Range (1, crossCount).Select (i => Make ("red (" + i + ")", typeof (BoxCollider), typeof (SpriteRenderer))).ToArray ();
		foreach (GameObject dot in dots) {
			dot.tag = "white_dot";
			dot.GetComponent<SpriteRenderer> ().enabled = false;
		}
		// Crosses also start with their colliders off; only the cut step enables them.
		foreach (GameObject cross in crosses) {
			cross.tag = "cross";
			cross.GetComponent<SpriteRenderer> ().enabled = false;
			cross.GetComponent<BoxCollider> ().enabled = false;
		}
		scene = Make ("scene");
		foreach (string name in new[] { "chalk", "cut", "stich" })
			Button (name + "_button", scene, name + "_button_fun", false);
		chalker = Make ("chalking_machine", typeof (BoxCollider), typeof (Animator), stiching);
		// The cutting and stitching machines carry both their own step script and the scene
		// script; the chalking machine carries only the scene script.
		cutter = Make ("cutting_machine", typeof (BoxCollider), typeof (Animator), cutting, stiching);
		stitcher = Make ("stiching_machine", typeof (BoxCollider), typeof (Animator), stitching, stiching);
		scene.AddComponent (stiching);
	}

	// The machines' sweeps are animations: the test moves the machine over each target, a frame each.
	static void Sweep (GameObject machine, params GameObject[] targets) {
		foreach (GameObject target in targets) {
			machine.transform.position = target.transform.position;
			// One frame per target lets the machine touch each target in turn.
			Engine.Frame ();
		}
		// Parking the machine far away and stepping one more frame ends the contact with the last
		// target, so a sweep never leaves a touch open.
		machine.transform.position = new Vector3 (-50, -50, 0);
		Engine.Frame ();
	}

	[Fact]
	public void AColourThenChalkCutAndStitchLeadToTheSpa () {
		Build (typeof (stiching1), typeof (cutting), typeof (cutting1), 133, 89);
		stiching1 script = scene.GetComponent<stiching1> ();
		script.cut2 = new Sprite ();
		script.cut22222 = new Sprite ();
		script.npink = new Sprite ();
		script.tpink = new Sprite ();
		script.spink = Make ("spink");
		script.spink.SetActive (false);
		// With caltalia at 1, next1 is expected to pass scene number 8; the handler below fails
		// the fact if any scene other than LoadingScene loads.
		PlayerPrefs.SetInt ("caltalia", 1);
		SceneManager.sceneLoaded += (loaded, mode) => Assert.Equal ("LoadingScene", loaded.name);
		// The grid's intro tween should stand at x 4.12 after 3.1 s, and should reach 7 after the
		// colour pick and another 0.6 s.
		Run (3.1f);
		Near (4.12f, GameObject.Find ("grid").transform.localPosition.x);

		scene.SendMessage ("color_pink11");
		Assert.True (script.spink.activeSelf);
		Assert.Same (script.cut2, Get<SpriteRenderer> ("p1").sprite);
		Assert.Same (script.cut22222, Get<SpriteRenderer> ("dress").sprite);
		Assert.Same (script.npink, Get<SpriteRenderer> ("nalki").sprite);
		Assert.Same (script.tpink, Get<SpriteRenderer> ("thread").sprite);
		Run (0.6f);
		Near (7f, GameObject.Find ("grid").transform.localPosition.x);

		Engine.Click (GameObject.Find ("chalk_button"));
		// A step's machine is only waited on 2.1 s after its button is clicked; by then the marker
		// sound is already playing.
		Run (2.1f);
		Assert.True (Get<AudioSource> ("markersound").isPlaying);
		Sweep (chalker, dots);
		Assert.All (dots, d => Assert.True (d.GetComponent<SpriteRenderer> ().enabled));
		// 1.6 s after the sweep, every chalked dot has its collider on and is ready for the
		// cutter.
		Run (1.6f);
		Assert.All (dots, d => Assert.True (d.GetComponent<BoxCollider> ().enabled));

		Engine.Click (GameObject.Find ("cut_button"));
		Run (2.1f);
		Sweep (cutter, dots);
		Assert.True (Get<Animator> ("cutss").enabled);
		Run (1.6f);
		// Cutting every dot turns on the crosses' colliders, which the stitcher then touches.
		Assert.All (crosses, c => Assert.True (c.GetComponent<BoxCollider> ().enabled));

		Engine.Click (GameObject.Find ("stich_button"));
		Run (2.1f);
		Sweep (stitcher, crosses);
		Run (2.6f);
		// -2.4 is where the next button ends up once stitching is done.
		Near (-2.4f, GameObject.Find ("nextbutton").transform.localPosition.y);

		scene.SendMessage ("next1");
		Engine.Frame ();
		Assert.Equal (8, LoadingScene.SceneNumber);
	}

	// A sweep one target short leaves the step's button locked; the last target unlocks it.
	static void OneShortThenDone (GameObject machine, GameObject[] targets, string button) {
		// Sweeps all but the last target, for example 132 of 133 dots, so the count stops one
		// below the scene's total.
		Sweep (machine, targets.Take (targets.Length - 1).ToArray ());
		Run (1.6f);
		Assert.False (Get<tk2dButton> (button).enabled);
		Sweep (machine, targets.Last ());
		Run (1.6f);
		Assert.True (Get<tk2dButton> (button).enabled);
	}

	[Theory]
	[InlineData (typeof (stiching1), typeof (cutting), typeof (cutting1), 133, 89)]
	[InlineData (typeof (stiching2), typeof (cutting2), typeof (cutting22), 144, 114)]
	[InlineData (typeof (stiching3), typeof (cutting3), typeof (cutting33), 116, 90)]
	[InlineData (typeof (stiching4), typeof (cutting4), typeof (cutting44), 111, 86)]
	[InlineData (typeof (stiching5), typeof (cutting5), typeof (cutting55), 127, 114)]
	public void EachSceneEndsItsStepsAtItsOwnCounts (Type stiching, Type cutting, Type stitching, int dotCount, int crossCount) {
		Build (stiching, cutting, stitching, dotCount, crossCount);
		Run (2.1f);
		OneShortThenDone (chalker, dots, "cut_button");
		OneShortThenDone (cutter, dots, "stich_button");
		// The chalk step is over: the other machines' touches don't bring its dots back.
		Assert.All (dots, d => Assert.False (d.GetComponent<BoxCollider> ().enabled));

		// Reading the start position first lets the check hold wherever the next button begins.
		float start = GameObject.Find ("nextbutton").transform.localPosition.y;
		Sweep (stitcher, crosses.Take (crossCount - 1).ToArray ());
		Run (2.6f);
		Near (start, GameObject.Find ("nextbutton").transform.localPosition.y);
		Sweep (stitcher, crosses.Last ());
		Run (2.6f);
		Near (-2.4f, GameObject.Find ("nextbutton").transform.localPosition.y);
	}

	// The counters belong to the scene: a second visit, after a scene load, counts its steps anew.
	[Fact]
	public void ASecondVisitCountsItsStepsAnew () {
		// Both visits use the same scene and counts. If counts carried over from the first visit,
		// the one-short sweep on the second visit would unlock a button too early.
		for (int visit = 1; visit <= 2; visit++) {
			Build (typeof (stiching2), typeof (cutting2), typeof (cutting22), 144, 114);
			Run (2.1f);
			OneShortThenDone (chalker, dots, "cut_button");
			OneShortThenDone (cutter, dots, "stich_button");
			SceneManager.LoadScene ("stiching2");
			Engine.Frame ();
			MainCamera ();
		}
	}

	[Fact]
	public void NextGoesToTheSecondSpaUnlessThePrincessWasOne () {
		// One dot and one cross are enough here, because only next1 is exercised. Scene 9 is
		// expected both before and after caltalia is set to 2.
		Build (typeof (stiching3), typeof (cutting3), typeof (cutting33), 1, 1);
		scene.SendMessage ("next1");
		Assert.Equal (9, LoadingScene.SceneNumber);
		PlayerPrefs.SetInt ("caltalia", 2);
		scene.SendMessage ("next1");
		Assert.Equal (9, LoadingScene.SceneNumber);
	}
}
