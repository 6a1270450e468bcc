/*
 * Runs a second makeup screen that works like main_makeup's but continues to scene 13. Four grids
 * (lenz, lipstick, blushes, eyeblushes) compete for a slot at local x 3.89; a tab method moves its
 * grid there with a 1 second bounce and sends the other three to x 7 in 0.7 seconds. Every tab
 * call also stops and straightens its button and plays a hit particle with the click sound. Start
 * sets the aspect, shows a bottom banner, and after 1 second plays the welcome animation and
 * callout.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using  UnityEngine.Advertisements;
public class main_makeup1 : MonoBehaviour {
	// Use this for initialization
	void Awake () {
		
	}

	IEnumerator Start () {
		// Forcing 1.5 keeps a 3:2 frame, for example 900 wide by 600 high.
		Camera.main.aspect = 1.5f;
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
		yield return new WaitForSeconds(1.0f);
		GameObject.Find("welcome").GetComponent<Animator>().enabled = true;
		GameObject.Find("callout").GetComponent<AudioSource>().Play();

	}


	void next1(){
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	// The static SceneNumber keeps 13 across the load into LoadingScene.
	LoadingScene.SceneNumber = 13;
    SceneManager.LoadScene("LoadingScene");
	}

	void lenz_fun(){
	// Disabling the Animator before the quick rotation keeps the button from being animated any
	// further, and the 0.01 second tween sets its z angle to 0 almost at once.
	GameObject.Find("lenz_btn").GetComponent<Animator>().enabled = false;
	iTween.RotateTo(GameObject.Find("lenz_btn"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.easeInOutBounce,"time",0.01f,"islocal",true));
	GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();

	// Only lenz_grid goes to 3.89; the other three leave, so the slot never holds two grids after
	// this call.
	iTween.MoveTo(GameObject.Find("lenz_grid"), iTween.Hash("x", 3.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1.0f, "islocal", true));
	iTween.MoveTo(GameObject.Find("blushes_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	iTween.MoveTo(GameObject.Find("lipstick_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	iTween.MoveTo(GameObject.Find("eyeblushes_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	}

	void lipstick_fun(){
	GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	GameObject.Find("lipsticks_btn").GetComponent<Animator>().enabled = false;
	iTween.RotateTo(GameObject.Find("lipsticks_btn"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.easeInOutBounce,"time",0.01f,"islocal",true));
	// lipstick_grid comes in while blushes, lenz and eyeblushes grids go out to x 7.
	iTween.MoveTo(GameObject.Find("lipstick_grid"), iTween.Hash("x", 3.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1.0f, "islocal", true));
	iTween.MoveTo(GameObject.Find("blushes_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	iTween.MoveTo(GameObject.Find("lenz_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	iTween.MoveTo(GameObject.Find("eyeblushes_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	}

	void eyeshade_fun(){
	GameObject.Find("hit4").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	GameObject.Find("eyeshade_btn").GetComponent<Animator>().enabled = false;
	iTween.RotateTo(GameObject.Find("eyeshade_btn"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.easeInOutBounce,"time",0.01f,"islocal",true));
	// The eyeshade tab controls eyeblushes_grid, the grid named for eye blushes.
	iTween.MoveTo(GameObject.Find("eyeblushes_grid"), iTween.Hash("x", 3.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1.0f, "islocal", true));
	iTween.MoveTo(GameObject.Find("blushes_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	iTween.MoveTo(GameObject.Find("lenz_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	iTween.MoveTo(GameObject.Find("lipstick_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	}

	void blush_fun(){
	GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	GameObject.Find("blush_btn").GetComponent<Animator>().enabled = false;
	iTween.RotateTo(GameObject.Find("blush_btn"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.easeInOutBounce,"time",0.01f,"islocal",true));
	// blushes_grid takes the slot and the other three grids move off to x 7.
	iTween.MoveTo(GameObject.Find("blushes_grid"), iTween.Hash("x", 3.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1.0f, "islocal",true));
	iTween.MoveTo(GameObject.Find("eyeblushes_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal",true));
	iTween.MoveTo(GameObject.Find("lenz_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal",true));
	iTween.MoveTo(GameObject.Find("lipstick_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal",true));
	}

}
