using UnityEngine;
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
		Run (2.1f);
		Engine.Click (GameObject.Find ("play"));
		Run (0.45f);
		Assert.Equal (default (Scene), SceneManager.GetActiveScene ());
		Run (0.1f);
		Assert.Equal (1, LoadingScene.SceneNumber);
		Assert.Equal ("LoadingScene", SceneManager.GetActiveScene ().name);
		Run (1.1f);
		Assert.Equal (1, SceneManager.GetActiveScene ().buildIndex);
	}
}
