/*
 * Checks the title menu's timed intro and its three buttons. The constructor builds the sounds,
 * particles, animator and buttons that mainscene looks up by name, then adds mainscene last. A
 * sceneLoaded handler places a LoadingScene object whenever the loading scene comes in, so the
 * play flow can continue from there to the build index it was given.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

public class TitleTests : Host {
	readonly GameObject menu;

	public TitleTests () {
		Make (typeof (AudioSource), "bgsound", "callout", "click1");
		Make (typeof (ParticleSystem), "hit", "hit1", "hit2");
		Make ("welcome", typeof (Animator)).GetComponent<Animator> ().enabled = false;
		Make ("title");
		menu = Make ("menu");
		Button ("play", menu, "play1");
		Button ("rateus", menu, "rateus1");
		Button ("moregames", menu, "moregames1");
		SceneManager.sceneLoaded += (scene, mode) => {
			if (scene.name == "LoadingScene") Make ("loading", typeof (LoadingScene));
		};
		menu.AddComponent<mainscene> ();
	}

	[Fact]
	public void PlayGoesThroughLoadingToThePrincessChoice () {
		// The click waits until 2.1 s, after the intro has finished.
		Run (2.1f);
		Engine.Click (GameObject.Find ("play"));
		Assert.True (Get<AudioSource> ("click1").isPlaying);
		Assert.True (Get<ParticleSystem> ("hit").isPlaying);
		// 0.45 s after the click no scene has loaded yet. By 0.55 s the loading scene is active
		// with scene number 1, and 1.1 s later the build-index-1 scene is active.
		Run (0.45f);
		Assert.Equal (default (Scene), SceneManager.GetActiveScene ());
		Run (0.1f);
		Assert.Equal (1, LoadingScene.SceneNumber);
		Assert.Equal ("LoadingScene", SceneManager.GetActiveScene ().name);
		Run (1.1f);
		Assert.Equal (1, SceneManager.GetActiveScene ().buildIndex);
	}

	[Fact]
	public void IntroTweensTheMenuInAndWelcomesAfterTwoSeconds () {
		Run (1.9f);
		Assert.Equal (BannerPosition.TOP_CENTER, Advertisement.Banner.shownAt);
		Assert.False (Get<Animator> ("welcome").enabled);
		Assert.False (Get<AudioSource> ("callout").isPlaying);
		Run (0.2f);
		Assert.True (Get<Animator> ("welcome").enabled);
		Assert.True (Get<AudioSource> ("callout").isPlaying);
		Near (-1.78f, GameObject.Find ("play").transform.position.y);
		Near (-2.78f, GameObject.Find ("rateus").transform.position.x);
		Near (2.85f, GameObject.Find ("moregames").transform.position.x);
		Near (-0.3f, GameObject.Find ("title").transform.position.x);
		Near (1.51f, GameObject.Find ("title").transform.position.y);

		// Loading another scene keeps bgsound alive while the menu's own objects are gone.
		SceneManager.LoadScene (2);
		Engine.Frame ();
		Assert.NotNull (GameObject.Find ("bgsound"));
		Assert.Null (GameObject.Find ("play"));
	}

	[Fact]
	public void RateUsAndMoreGamesOpenTheirStorePagesHalfASecondAfterTheClick () {
		Run (2.1f);
		Engine.Click (GameObject.Find ("rateus"));
		Engine.Click (GameObject.Find ("moregames"));
		// Neither store page opens before 0.4 s; by 0.55 s both have opened, in click order.
		Run (0.4f);
		Assert.Empty (Engine.OpenedUrls);
		Run (0.15f);
		Assert.Equal (2, Engine.OpenedUrls.Count);
		Assert.Contains ("store/apps/details", Engine.OpenedUrls[0]);
		Assert.Contains ("store/apps/developer", Engine.OpenedUrls[1]);
	}
}
