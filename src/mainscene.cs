/*
 * Runs the title screen: Start fixes the aspect, shows a top banner, keeps bgsound alive across
 * scenes and tweens play, rateus, moregames and title into place before the welcome animation and
 * callout start. Each button coroutine plays the click sound and its particle, then waits 0.5
 * seconds before acting: play1 loads LoadingScene with scene number 1, while rateus1 and
 * moregames1 open external links.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class mainscene : MonoBehaviour {
	// Use this for initialization
	IEnumerator Start () {
		Camera.main.aspect = 1.5f;

		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TopCenter);

		// DontDestroyOnLoad keeps bgsound, and the sound it carries, from being unloaded by later
		// LoadScene calls.
		DontDestroyOnLoad(GameObject.Find("bgsound"));
		// These tweens pass no islocal key, so they use iTween's default space, not the local
		// space used in the other screens.
		iTween.MoveTo (GameObject.Find ("play"), iTween.Hash
		("y", -1.78f, "easetype", iTween.EaseType.easeInOutBounce,"time",2.0f)); 

		iTween.MoveTo (GameObject.Find ("rateus"), iTween.Hash
		("x", -2.78f, "easetype", iTween.EaseType.easeInOutBounce,"time",1.0f)); 

		iTween.MoveTo (GameObject.Find ("moregames"), iTween.Hash
		("x", 2.85f, "easetype", iTween.EaseType.easeInOutBounce,"time",1.0f)); 

		iTween.MoveTo (GameObject.Find ("title"), iTween.Hash
		("x",-0.3f,"y", 1.51f, "easetype", iTween.EaseType.easeInOutBounce,"time",1.5f)); 
		// 2 seconds matches the longest tween, play's, so the welcome starts once the buttons have
		// landed.
		yield return new WaitForSeconds(2.0f);
		GameObject.Find("welcome").GetComponent<Animator>().enabled = true;
		GameObject.Find("callout").GetComponent<AudioSource>().Play();
		
	}

	IEnumerator play1(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		// The 0.5 second pause lets the click and particle show before the scene changes.
		yield return new WaitForSeconds(0.5f);
		LoadingScene.SceneNumber = 1;
    	SceneManager.LoadScene("LoadingScene");
	}

	IEnumerator rateus1(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
  	  	Application.OpenURL("https://play.google.com/store/apps/details?id=com.valtalin.princess.tailor.boutique.second");
	}

	IEnumerator moregames1(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		Application.OpenURL("https://play.google.com/store/apps/developer?id=cyretro");
	}

	// Update is called once per frame
	void Update () {
		
	}
}
