/*
 * Checks the scene-routing scripts. LoadingScene waits about a second and then opens the scene
 * whose number was set before it; princess_selection and dress_selection save the choice and route
 * through LoadingScene; DorbeVan maps its own position names onto banner positions.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

// Loading, the princess choice, the dress choice and the banner helper.
public class ChoiceTests : Host {
	[Fact]
	public void LoadingOpensSceneNumberAfterItsPause () {
		LoadingScene.SceneNumber = 2;
		Make ("loading", typeof (LoadingScene));
		// At 0.9 seconds nothing has opened yet. By 1.1 seconds, build index 2 is active, so the
		// pause lies between those two times.
		Run (0.9f);
		Assert.Equal (default (Scene), SceneManager.GetActiveScene ());
		Run (0.2f);
		Assert.Equal (2, SceneManager.GetActiveScene ().buildIndex);
	}

	[Fact]
	public void LoadingOneHundredOpensTheTitle () {
		// The number 100 routes to the title, which opens as build index 0 with no name.
		LoadingScene.SceneNumber = 100;
		Make ("loading", typeof (LoadingScene));
		Run (1.1f);
		Assert.Equal (0, SceneManager.GetActiveScene ().buildIndex);
		Assert.Null (SceneManager.GetActiveScene ().name);
	}

	[Fact]
	public void PrincessesAreChosenOnlyAfterTheIntroAndSaved () {
		Make (typeof (Animator), "fill", "welcome");
		Make (typeof (AudioSource), "callout", "click1");
		Make (typeof (ParticleSystem), "hit1", "hit2");
		GameObject scene = Make ("scene");
		Button ("princess1", scene, "princess11", false);
		Button ("princess2", scene, "princess22");
		scene.AddComponent<princess_selection> ();

		// A click at 5.9 seconds, during the intro, leaves "caltalia" at 0 and opens nothing. The
		// same click after 6.1 seconds saves 1 and sets SceneNumber to 2.
		Run (5.9f);
		Assert.Equal (BannerPosition.BOTTOM_CENTER, Advertisement.Banner.shownAt);
		Engine.Click (GameObject.Find ("princess1"));
		Engine.Frame ();
		Assert.Equal (0, PlayerPrefs.GetInt ("caltalia"));
		Assert.Equal (default (Scene), SceneManager.GetActiveScene ());

		Run (0.2f);
		Engine.Click (GameObject.Find ("princess1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("caltalia"));
		Assert.Equal (2, LoadingScene.SceneNumber);
		// LoadingScene becomes active only on the frame after the click, not during the click
		// itself.
		Engine.Frame ();
		Assert.Equal ("LoadingScene", SceneManager.GetActiveScene ().name);
	}

	[Fact]
	public void ThePrincessTwoChoiceSavesTwo () {
		Make (typeof (Animator), "fill", "welcome");
		Make (typeof (AudioSource), "callout", "click1");
		Make (typeof (ParticleSystem), "hit1", "hit2");
		GameObject scene = Make ("scene", typeof (princess_selection));
		// The message is sent straight to the scene, with no button, to show that princess 2 saves
		// 2.
		scene.SendMessage ("princess22");
		Engine.Frame ();
		Assert.Equal (2, PlayerPrefs.GetInt ("caltalia"));
		Assert.Equal ("LoadingScene", SceneManager.GetActiveScene ().name);
	}

	[Fact]
	public void EachDressOpensItsTailoringScene () {
		string[] dresses = { "dress11", "dress22", "dress33", "dress44", "dress55" };
		// Each dress opens its own scene number: dress1 opens 6, dress2 5, dress3 7, dress4 4 and
		// dress5 3. The engine is reset and the camera rebuilt for each dress, so no state carries
		// over from one dress to the next.
		int[] scenes = { 6, 5, 7, 4, 3 };
		for (int i = 0; i < dresses.Length; i++) {
			Engine.Reset ();
			MainCamera ();
			Make ("welcome", typeof (Animator));
			Make (typeof (AudioSource), "callout", "click1");
			Make (typeof (ParticleSystem), "hit1", "hit2", "hit3", "hit4", "hit5");
			GameObject scene = Make ("scene", typeof (dress_selection));
			Button ("dress" + (i + 1), scene, dresses[i]);
			Engine.Frame ();
			Engine.Click (GameObject.Find ("dress" + (i + 1)));
			Engine.Frame ();
			Assert.Equal (scenes[i], LoadingScene.SceneNumber);
			Assert.Equal ("LoadingScene", SceneManager.GetActiveScene ().name);
		}
	}

	// dressup's banner is asked for right after another place, so the check sees its own call.
	[Fact]
	public void TheBannerHelperAsksForTheNamedPlace () {
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.TopCenter);
		Assert.Equal (BannerPosition.TOP_CENTER, Advertisement.Banner.shownAt);
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.LEFTBOTTOM);
		Assert.Equal (BannerPosition.BOTTOM_LEFT, Advertisement.Banner.shownAt);
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.bottom_center);
		Assert.Equal (BannerPosition.BOTTOM_CENTER, Advertisement.Banner.shownAt);
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.MiddleCenter);
		Assert.Equal (BannerPosition.CENTER, Advertisement.Banner.shownAt);
		// dressup needs girl_face and body in the scene before its first frame.
		Make ("girl_face");
		Make ("body");
		Make ("dressup", typeof (dressup));
		Engine.Frame ();
		Assert.Equal (BannerPosition.BOTTOM_CENTER, Advertisement.Banner.shownAt);
	}
}
