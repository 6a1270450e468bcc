/*
 * Drives a makeup screen whose four product grids (lenz, lipstick, blushes, eyeblushes) take turns
 * in one slot. Start fixes the aspect, shows the bottom banner and, after 1 second, starts the
 * welcome animation and callout sound. Each tab method stops its button's animation, levels the
 * button, plays a particle and the click sound, slides its own grid to local x 3.89 and pushes the
 * other three to x 7. After any tab call exactly one grid sits in the slot, and next1 moves on
 * through LoadingScene with scene number 12.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using  UnityEngine.Advertisements;
public class main_makeup : MonoBehaviour {
	// Use this for initialization
	void Awake () {
		
	}

	IEnumerator Start () {
		// 1.5 fixes a 3:2 width to height ratio, whatever the device screen.
		Camera.main.aspect = 1.5f;
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
		yield return new WaitForSeconds(1.0f);
		GameObject.Find("welcome").GetComponent<Animator>().enabled = true;
		GameObject.Find("callout").GetComponent<AudioSource>().Play();

	}


	void next1(){
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	// SceneNumber is a static field, so 12 is still set when LoadingScene loads.
	LoadingScene.SceneNumber = 12;
    SceneManager.LoadScene("LoadingScene");
	}

	void lenz_fun(){
	// The Animator is switched off first, then a 0.01 second rotation brings the button's local z
	// angle back to 0, so it rests upright once picked.
	GameObject.Find("lenz_btn").GetComponent<Animator>().enabled = false;
	iTween.RotateTo(GameObject.Find("lenz_btn"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.easeInOutBounce,"time",0.01f,"islocal",true));
	GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();

	// The chosen grid bounces in over 1 second while the others leave linearly in 0.7 seconds, so
	// the outgoing grids reach x 7 before the new one settles.
	iTween.MoveTo(GameObject.Find("lenz_grid"), iTween.Hash("x", 3.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1.0f, "islocal", true));
	iTween.MoveTo(GameObject.Find("blushes_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	iTween.MoveTo(GameObject.Find("lipstick_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	iTween.MoveTo(GameObject.Find("eyeblushes_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal", true));
	}

	void lipstick_fun(){
	// Same pattern as lenz_fun, but here the particle and click play before the button's Animator
	// is stopped.
	GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	GameObject.Find("lipsticks_btn").GetComponent<Animator>().enabled = false;
	iTween.RotateTo(GameObject.Find("lipsticks_btn"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.easeInOutBounce,"time",0.01f,"islocal",true));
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
	// The eyeshade button opens eyeblushes_grid; lenz, lipstick and blushes grids go back to x 7.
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
	// For blush, blushes_grid moves to 3.89 and every other grid to 7, all in local space.
	iTween.MoveTo(GameObject.Find("blushes_grid"), iTween.Hash("x", 3.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1.0f, "islocal",true));
	iTween.MoveTo(GameObject.Find("eyeblushes_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal",true));
	iTween.MoveTo(GameObject.Find("lenz_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal",true));
	iTween.MoveTo(GameObject.Find("lipstick_grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.linear, "time", 0.7f, "islocal",true));
	}

}
