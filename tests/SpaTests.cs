/*
 * Plays a spa scene step by step: face wash, sponge, shower, towel, pimple remover, mask brush,
 * cucumbers and steamer. Each step enables the colliders of the next step's targets or the next
 * button. Build sets up tools whose triggers sit on child objects and targets named "name (i)".
 * Use drags a tool over its targets, and Run lets the slides and delays finish before each check.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SpaTests : Host {
	GameObject scene;

	/// <summary>
	/// Targets are numbered from 1 and start with their renderers hidden. Only the given flag
	/// decides whether a target can be hit at once.
	/// </summary>
	static GameObject[] Targets (string name, int count, string tag, bool colliderOn) {
		return Enumerable.Range (1, count).Select (i => {
			GameObject target = Make (name + " (" + i + ")", typeof (BoxCollider), typeof (SpriteRenderer));
			target.tag = tag;
			target.GetComponent<BoxCollider> ().enabled = colliderOn;
			target.GetComponent<SpriteRenderer> ().enabled = false;
			return target;
		}).ToArray ();
	}

	// A dragged tool and the child that carries its trigger script.
	static GameObject Tool (string name, Type script, params Type[] parts) {
		// The tool itself carries Drag and the given parts, and its child "<name>1" carries the
		// BoxCollider and the trigger script.
		GameObject tool = Make (name, parts.Concat (new[] { typeof (Drag) }).ToArray ());
		Child (tool, name + "1", typeof (BoxCollider), script);
		return tool;
	}

	// A spa scene as it stands, with the scene script on its own object and on the face wash's child.
	void Build (Type spa, Type pimples, Type masks, int maskCount) {
		Make (typeof (Animator), "welcome", "mint_mask");
		Make (typeof (AudioSource), "callout", "click1", "bub", "stars", "dragsound", "rub", "showersound", "ooo", "steamsound");
		Make (typeof (ParticleSystem), "hit1", "hit2", "hit3", "hit4", "comp", "jhag", "shower", "steam");
		Make (typeof (SpriteRenderer), "hand", "handshower", "cucum1hand", "cucum2hand", "d1", "d2", "d3");
		foreach (string name in new[] { "pimple_plate", "bowl", "cucum_plate", "steamer", "buttons" }) Make (name);
		scene = Make ("scene");
		foreach (string name in new[] { "facewash", "pimple", "mask", "kheeray", "steamer" })
			Make (name + "_border", typeof (Animator), typeof (SpriteRenderer));
		Button ("facewash_button", scene, "facewash_fun");
		Button ("pimple_remover_button", scene, "pimple_fun", false);
		Button ("mask_button", scene, "mask_fun", false);
		Button ("kheeray_button", scene, "kheeray_fun", false);
		Button ("steamer_button", scene, "steamer_fun");
		Button ("nextbutton", scene, "next1");
		Tool ("facewash", spa, typeof (Animator));
		Tool ("spanch", typeof (collider_spanch), typeof (Animator));
		Tool ("water_shower", typeof (collider_water)).GetComponent<BoxCollider> ().enabled = false;
		Tool ("towel", typeof (collider_towel), typeof (Animator));
		Tool ("pimple_remover", pimples, typeof (Animator));
		Tool ("brush", masks, typeof (Animator), typeof (SpriteRenderer));
		foreach (string name in new[] { "cucum1", "cucum2", "cucum11", "cucum22" })
			Make (name, typeof (BoxCollider), typeof (SpriteRenderer)).GetComponent<BoxCollider> ().enabled = false;
		// The cucumbers carry Drag and their trigger script on themselves, not on a child.
		GameObject.Find ("cucum1").AddComponent<Drag> ().gameObject.AddComponent<collider_cucum> ();
		GameObject.Find ("cucum2").AddComponent<Drag> ().gameObject.AddComponent<collider_cucum2> ();
		// Only the soap drops start hittable; every other target set waits for an earlier step to
		// enable it.
		Targets ("drop", 6, "soap_drops", true);
		Targets ("bubble", 42, "soap_bubbles", false);
		Targets ("wdrop", 6, "water_drops", false);
		Targets ("pimple", 8, "pimpless", false);
		Targets ("DepthMask", maskCount, "dmask", false);
		scene.AddComponent (spa);
	}

	static GameObject[] Find (string name, int count) {
		return Enumerable.Range (1, count).Select (i => GameObject.Find (name + " (" + i + ")")).ToArray ();
	}

	static void Use (string tool, params GameObject[] targets) {
		// A child is dragged only if it really is the tool's child. cucum11 exists but is a
		// separate target, so cucum1 itself is dragged.
		GameObject go = GameObject.Find (tool), child = GameObject.Find (tool + "1");
		DragOver (go, child != null && child.transform.parent == go.transform ? child : go, targets);
	}

	[Fact]
	public void EveryCareStepLeadsToTheNextAndOnToMakeup () {
		Build (typeof (spa_scene), typeof (collider_pimple), typeof (collider_mask), 304);
		Run (1.1f);
		Assert.True (Get<Animator> ("welcome").enabled);

		Engine.Click (GameObject.Find ("facewash_button"));
		Run (2.1f);
		Vector3 rest = GameObject.Find ("facewash").transform.position;
		// After five of the six drops, the face wash is back at its rest position. Only the sixth
		// drop moves the step on, and after 2.1 seconds all 42 bubbles are hittable while the
		// drops stay enabled.
		Use ("facewash", Find ("drop", 5));
		Assert.Equal (rest, GameObject.Find ("facewash").transform.position);
		Use ("facewash", Find ("drop", 6).Last ());
		Run (2.1f);
		Assert.True (Find ("bubble", 42).All (b => b.GetComponent<BoxCollider> ().enabled));
		Assert.True (Find ("drop", 6).All (d => d.GetComponent<BoxCollider> ().enabled));

		// The sponge hides the drops and enables the shower and the water drops.
		Use ("spanch", Find ("drop", 6).Concat (Find ("bubble", 42)).ToArray ());
		Run (1.6f);
		Assert.True (Get<BoxCollider> ("water_shower").enabled);
		Assert.True (Find ("wdrop", 6).All (d => d.GetComponent<BoxCollider> ().enabled));
		Assert.False (Get<SpriteRenderer> ("drop (1)").enabled);

		// The shower shows the water drops and hides the bubbles right away. The towel has slid in
		// to x -2.41 within 3.1 seconds.
		Use ("water_shower", Find ("wdrop", 6).Concat (Find ("bubble", 42)).ToArray ());
		Assert.True (Get<SpriteRenderer> ("wdrop (1)").enabled);
		Assert.False (Get<SpriteRenderer> ("bubble (1)").enabled);
		Run (3.1f);
		Near (-2.41f, GameObject.Find ("towel").transform.localPosition.x);

		Use ("towel", Find ("wdrop", 6));
		Run (2.6f);
		Assert.True (Find ("pimple", 8).All (p => p.GetComponent<BoxCollider> ().enabled));

		Engine.Click (GameObject.Find ("pimple_remover_button"));
		Run (2.1f);
		// Clearing all eight pimples enables the mask button.
		Use ("pimple_remover", Find ("pimple", 8));
		Run (2.1f);
		Assert.True (Get<tk2dButton> ("mask_button").enabled);

		Engine.Click (GameObject.Find ("mask_button"));
		Run (2.1f);
		Use ("brush", Find ("DepthMask", 304));
		// Brushed mask pieces are destroyed, so they can no longer be found.
		Assert.Null (GameObject.Find ("DepthMask (1)"));
		Run (2.1f);
		Assert.True (Get<tk2dButton> ("kheeray_button").enabled);

		Engine.Click (GameObject.Find ("kheeray_button"));
		Run (2.1f);
		Use ("cucum1", GameObject.Find ("cucum11"));
		Run (0.6f);
		Use ("cucum2", GameObject.Find ("cucum22"));
		Run (1.6f);
		// Placing both cucumbers brings the steamer button in to x -1.46.
		Near (-1.46f, GameObject.Find ("steamer_button").transform.localPosition.x);

		Engine.Click (GameObject.Find ("steamer_button"));
		Run (2.1f);
		// The steam plays for about five seconds and then stops. The next button then arrives at y
		// -2.08, and a click on it routes to scene 10.
		Assert.True (Get<ParticleSystem> ("steam").isPlaying);
		Run (5.1f);
		Assert.False (Get<ParticleSystem> ("steam").isPlaying);
		Run (3.1f);
		Near (-2.08f, GameObject.Find ("nextbutton").transform.localPosition.y);
		Engine.Click (GameObject.Find ("nextbutton"));
		Assert.Equal (10, LoadingScene.SceneNumber);
	}

	[Fact]
	public void TheSecondSpaEndsItsPimpleAndMaskStepsAtItsOwnCounts () {
		Build (typeof (spa_scene1), typeof (collider_pimple1), typeof (collider_mask1), 343);
		Run (1.1f);
		// The colliders are forced on so that the pimple step can be tested without playing the
		// earlier steps.
		Find ("pimple", 8).ToList ().ForEach (p => p.GetComponent<BoxCollider> ().enabled = true);
		// Seven of the eight pimples do not finish the step; the eighth does, and that enables all
		// 343 mask pieces.
		Use ("pimple_remover", Find ("pimple", 7));
		Run (2.1f);
		Assert.False (Get<tk2dButton> ("mask_button").enabled);
		Use ("pimple_remover", GameObject.Find ("pimple (8)"));
		Run (2.1f);
		Assert.True (Find ("DepthMask", 343).All (m => m.GetComponent<BoxCollider> ().enabled));

		// In this variant, 342 of the 343 mask pieces leave the next button off, and the last
		// piece turns it on.
		Use ("brush", Find ("DepthMask", 342));
		Run (2.1f);
		Assert.False (Get<tk2dButton> ("kheeray_button").enabled);
		Use ("brush", GameObject.Find ("DepthMask (343)"));
		Run (2.1f);
		Assert.True (Get<tk2dButton> ("kheeray_button").enabled);

		GameObject.Find ("scene").SendMessage ("next1");
		// spa_scene1 routes to scene 11, where spa_scene routes to 10.
		Assert.Equal (11, LoadingScene.SceneNumber);
	}
}
