/*
 * Exercises the drag scripts, the train collider and the flare rotation. Pointer presses, moves
 * and releases are made at screen points converted from world positions through the main camera,
 * and the tests then read back sorting order, animators, hint sprites, effects and positions. The
 * constructor builds the dragsound source that every test shares.
 */
using UnityEngine;
using Xunit;

// The drag tools, the train basket and the flare.
public class ToolTests : Host {
	public ToolTests () {
		Make (typeof (AudioSource), "dragsound");
	}

	[Fact]
	public void ADraggedBrushFollowsThePointerShowsItsHintAndSnapsBack () {
		Make ("hand", typeof (SpriteRenderer)).GetComponent<SpriteRenderer> ().enabled = false;
		GameObject brush = Make ("brush", typeof (Animator), typeof (SpriteRenderer), typeof (Drag));
		Vector3 rest = brush.transform.position;
		Camera camera = Camera.main;

		// The press lands 0.25 to the right of the brush's rest point, and the brush keeps that
		// offset while dragged: moving the pointer to (2, 1) puts the brush at x 1.75.
		Engine.Press (camera.WorldToScreenPoint (rest + new Vector3 (0.25f, 0, 0)));
		// While held, the brush draws at sorting order 21; on release it drops back to 15.
		Assert.Equal (21, brush.GetComponent<SpriteRenderer> ().sortingOrder);
		Assert.False (brush.GetComponent<Animator> ().enabled);
		Assert.True (Get<SpriteRenderer> ("hand").enabled);
		Engine.Move (camera.WorldToScreenPoint (new Vector3 (2, 1, 0)));
		Near (1.75f, brush.transform.position.x);
		Near (1f, brush.transform.position.y);

		Engine.Release ();
		Assert.Equal (15, brush.GetComponent<SpriteRenderer> ().sortingOrder);
		Assert.True (brush.GetComponent<Animator> ().enabled);
		Assert.False (Get<SpriteRenderer> ("hand").enabled);
		// On release the brush returns exactly to its starting point.
		Assert.Equal (rest, brush.transform.position);
	}

	[Fact]
	public void TheOtherDragsSwitchTheirHintsAndEffectsWhileHeld () {
		Make (typeof (SpriteRenderer), "pack", "handd");
		Make ("beems", typeof (ParticleSystem));
		GameObject closepack = Make ("closepack", typeof (Animator), typeof (SpriteRenderer), typeof (Drag2));
		GameObject bowl = Make ("cream", typeof (Drag3));
		Vector3 rest = closepack.transform.position;

		// While closepack is held, Drag2 swaps its sprite for pack and plays beems, and swaps both
		// back on release.
		Engine.Press (Camera.main.WorldToScreenPoint (rest));
		Assert.False (closepack.GetComponent<SpriteRenderer> ().enabled);
		Assert.True (Get<SpriteRenderer> ("pack").enabled);
		Assert.True (Get<ParticleSystem> ("beems").isPlaying);
		Engine.Move (Camera.main.WorldToScreenPoint (new Vector3 (0, 0, 0)));
		Engine.Release ();
		Assert.True (closepack.GetComponent<SpriteRenderer> ().enabled);
		Assert.False (Get<SpriteRenderer> ("pack").enabled);
		Assert.False (Get<ParticleSystem> ("beems").isPlaying);
		Assert.Equal (rest, closepack.transform.position);

		// Drag3 hides handd only while the bowl is held.
		Engine.Press (Camera.main.WorldToScreenPoint (bowl.transform.position));
		Assert.False (Get<SpriteRenderer> ("handd").enabled);
		Engine.Release ();
		Assert.True (Get<SpriteRenderer> ("handd").enabled);
	}

	[Fact]
	public void TheBasketDroppedOnTheTrainSendsItOffAndBringsNext () {
		Make ("handd2", typeof (SpriteRenderer));
		Make (typeof (AudioSource), "stars", "trainsound");
		Make ("hit3", typeof (ParticleSystem));
		GameObject next = Make ("nextbutton");
		GameObject basket = Make ("basket", typeof (Drag));
		collider_train train = Make ("train", typeof (BoxCollider)).AddComponent<collider_train> ();
		train.basket1 = Make ("basket1");
		train.basket2 = Make ("basket2");
		train.basket2.SetActive (false);

		// Dropping the basket on the train turns off the basket's collider and removes its Drag.
		// It also hides handd2, swaps basket1 for basket2, and plays stars and hit3.
		DragOver (basket, basket, train.gameObject);
		Assert.False (basket.GetComponent<BoxCollider> ().enabled);
		Assert.Null (basket.GetComponent<Drag> ());
		Assert.False (Get<SpriteRenderer> ("handd2").enabled);
		Assert.False (train.basket1.activeSelf);
		Assert.True (train.basket2.activeSelf);
		Assert.True (Get<AudioSource> ("stars").isPlaying && Get<ParticleSystem> ("hit3").isPlaying);
		// trainsound starts within 1 s and is still playing at 3.1 s, when the train stands at x
		// 13.44. It stops by 3.3 s, and by 4.8 s the next button is at -2.4.
		Run (1f);
		Assert.True (Get<AudioSource> ("trainsound").isPlaying);
		Run (2.1f);
		Near (13.44f, train.transform.localPosition.x);
		Assert.True (Get<AudioSource> ("trainsound").isPlaying);
		Run (0.2f);
		Assert.False (Get<AudioSource> ("trainsound").isPlaying);
		Run (1.5f);
		Near (-2.4f, next.transform.localPosition.y);
	}

	[Fact]
	public void TheFlareSpinsAtItsRatesPerSecond () {
		GameObject flare = Make ("flare", typeof (RotateFlareHolder));
		Run (1f);
		Vector3 angles = flare.transform.localEulerAngles;
		// After one second the angles read -30, -60 and -12, which gives rates of 30, 60 and 12
		// degrees per second in the negative direction.
		Near (-30f, angles.x);
		Near (-60f, angles.y);
		Near (-12f, angles.z);
	}
}
