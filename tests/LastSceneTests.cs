/*
 * Checks last_scene: the body is placed and the stairs and legs animate from about one second in.
 * The home button slides in, and a click clears the princess choice and routes back to the title.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LastSceneTests : Host {
	[Fact]
	public void TheBodyWalksUpAndHomeGoesBackToTheTitle () {
		// A nonzero choice is stored first, so the test can show that home resets it to 0.
		PlayerPrefs.SetInt ("caltalia", 2);
		Make (typeof (Animator), "stairs", "legs");
		foreach (string name in new[] { "stairs", "legs" }) Get<Animator> (name).enabled = false;
		Make (typeof (AudioSource), "click1");
		Make ("body");
		GameObject scene = Make ("scene");
		GameObject home = Button ("home", scene, "next1");
		scene.AddComponent<last_scene> ();

		Run (0.1f);
		Near (-0.28f, GameObject.Find ("body").transform.localPosition.x);
		Near (0.57f, GameObject.Find ("body").transform.localPosition.y);
		// The animators are still off at 0.95 seconds and on by 1.05 seconds.
		Run (0.85f);
		Assert.False (Get<Animator> ("legs").enabled);
		Run (0.1f);
		Assert.True (Get<Animator> ("stairs").enabled);
		Assert.True (Get<Animator> ("legs").enabled);
		Run (4.1f);
		Near (0.5f, home.transform.localPosition.y);

		// Home destroys the body, sets SceneNumber to 100, which is the title, and sets "caltalia"
		// back to 0.
		Engine.Click (home);
		Engine.Frame ();
		Assert.Null (GameObject.Find ("body"));
		Assert.Equal (100, LoadingScene.SceneNumber);
		Assert.Equal ("LoadingScene", SceneManager.GetActiveScene ().name);
		Assert.Equal (0, PlayerPrefs.GetInt ("caltalia"));
	}
}
