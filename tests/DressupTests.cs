/*
 * Drives the two dress-up scripts through their four item categories. Build lays out the scene and
 * adds the script last, then the test clicks category buttons and sends the grid and item
 * messages. It checks the body zoom, which grid panel slides in, which sprite each slot receives
 * and the scene number reached at the end.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DressupTests : Host {
	GameObject scene;

	/// <summary>
	/// The names ending in "1" are the first panels of each category. All the others are expected
	/// to wait off to the side at x 7.
	/// </summary>
	static readonly string[] Grids = {
		"grid1", "dressgrid", "necklacegrid", "earinggrid", "grida1", "gridb1", "gridc1", "gridd1", "gride1",
		"dressgrida", "dressgridb", "dressgridc", "dressgridd", "dressgride",
		"necklacegrida", "necklacegridb", "necklacegridc", "necklacegridd",
		"earinggrida", "earinggridb", "earinggridc", "earinggridd" };

	/// <summary>
	/// Five distinct sprites, so that Assert.Same can tell which index was applied.
	/// </summary>
	static Sprite[] Sprites () {
		return Enumerable.Range (0, 5).Select (i => new Sprite ()).ToArray ();
	}

	void Build (Type dressup) {
		Make (typeof (Animator), "welcome");
		Make (typeof (AudioSource), "callout", "click1", "stars");
		Make (typeof (ParticleSystem), "hit1", "hit2", "hit3", "hit4", "comp");
		Make (typeof (SpriteRenderer), "crown_used", "dress_used", "ear1", "ear2", "neck_used");
		foreach (string name in Grids.Concat (new[] { "girl_face", "body", "dcrown1", "dear1", "dear2", "nextbutton" })) Make (name);
		scene = Make ("scene");
		foreach (string category in new[] { "crown", "dress", "necklace", "earing" }) {
			Button (category + "_button", scene, category + "_btn_fun");
			// Each category gets a button that sends "<category>_btn_fun" to the scene, and a
			// border with an Animator and a SpriteRenderer.
			Make (category + "_border", typeof (Animator), typeof (SpriteRenderer));
		}
		scene.AddComponent (dressup);
	}

	static float X (string name) {
		return GameObject.Find (name).transform.localPosition.x;
	}

	[Fact]
	public void CategoriesPanelsAndPicksDressThePrincessAndLeadToTheLastScene () {
		Build (typeof (dressup1));
		dressup1 script = scene.GetComponent<dressup1> ();
		script.crowns = Sprites ();
		script.dresses = Sprites ();
		script.earings = Sprites ();
		script.necks = Sprites ();
		GameObject body = GameObject.Find ("body"), face = GameObject.Find ("girl_face");
		// After 0.1 seconds the face has been made a child of the body, at scale 0.4 and offset
		// (-0.04, 0.73).
		Run (0.1f);
		Assert.Same (body.transform, face.transform.parent);
		Near (0.4f, face.transform.localScale.x);
		Near (-0.04f, face.transform.localPosition.x);
		Near (0.73f, face.transform.localPosition.y);

		// The crown category zooms the body to scale 3 and slides grid1 in to x 4.14, and the
		// crown button stays disabled while the category is open.
		Engine.Click (GameObject.Find ("crown_button"));
		Run (1.6f);
		Near (3f, body.transform.localScale.x);
		Near (4.14f, X ("grid1"));
		Assert.All (Grids.Where (grid => !grid.EndsWith ("1")), grid => Near (7f, X (grid)));
		Assert.False (Get<tk2dButton> ("crown_button").enabled);
		// Grid numbers are 1-based and map to letters: 3 opens gridc1, and the earlier grid1 goes
		// back to x 7. Later, dress grid 5 opens dressgride and necklace grid 2 opens
		// necklacegridb.
		scene.SendMessage ("crown_grids_fun", 3);
		Run (1.1f);
		Near (4.14f, X ("gridc1"));
		Near (7f, X ("grid1"));
		scene.SendMessage ("crown_fun", 2);
		Run (0.15f);
		Assert.Same (script.crowns[2], Get<SpriteRenderer> ("crown_used").sprite);

		Engine.Click (GameObject.Find ("earing_button"));
		// Item indexes are 0-based into the sprite arrays, and one earring choice fills both ears.
		scene.SendMessage ("earing_fun", 1);
		Run (1.6f);
		Near (3f, body.transform.localScale.x);
		Near (4.14f, X ("earinggrid"));
		Assert.Same (script.earings[1], Get<SpriteRenderer> ("ear1").sprite);
		Assert.Same (script.earings[1], Get<SpriteRenderer> ("ear2").sprite);

		Engine.Click (GameObject.Find ("dress_button"));
		scene.SendMessage ("dress_grid_fun", 5);
		scene.SendMessage ("dress_fun", 4);
		Run (1.6f);
		// The dress category zooms the body back out to scale 1.
		Near (1f, body.transform.localScale.x);
		Near (4.14f, X ("dressgride"));
		Assert.Same (script.dresses[4], Get<SpriteRenderer> ("dress_used").sprite);

		Engine.Click (GameObject.Find ("necklace_button"));
		scene.SendMessage ("neck_grid_fun", 2);
		Run (1.6f);
		Near (4.14f, X ("necklacegridb"));
		Near (7f, X ("necklacegrid"));
		// The next button holds its place for the first 0.9 seconds after the necklace choice and
		// reaches x 2.44 by 2.1 seconds.
		float start = X ("nextbutton");
		scene.SendMessage ("meck_fun", 0);
		Assert.Same (script.necks[0], Get<SpriteRenderer> ("neck_used").sprite);
		Run (0.9f);
		Near (start, X ("nextbutton"));
		Run (1.2f);
		Near (2.44f, X ("nextbutton"));

		scene.SendMessage ("next1");
		// next1 in dressup1 routes to scene 14.
		Assert.Equal (14, LoadingScene.SceneNumber);
	}

	[Fact]
	public void TheFirstDressUpZoomsFourTimes () {
		Build (typeof (dressup));
		Run (0.1f);
		Engine.Click (GameObject.Find ("earing_button"));
		Run (1.6f);
		// The first dress-up script zooms to 4 where dressup1 zooms to 3.
		Near (4f, GameObject.Find ("body").transform.localScale.x);
	}
}
