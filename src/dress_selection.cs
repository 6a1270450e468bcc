/*
 * Runs the dress selection screen: Start fixes the camera aspect, shows a bottom banner and, after
 * 1 second, starts the welcome animation and callout sound. Each dress method plays its own hit
 * particle and the click sound, stores a scene number in LoadingScene.SceneNumber and then loads
 * LoadingScene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
public class dress_selection : MonoBehaviour {
	// Use this for initialization
	IEnumerator Start () {
		// An aspect of 1.5 makes the view 1.5 times as wide as it is tall, a 3:2 frame.
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
		yield return new WaitForSeconds(1.0f);
		GameObject.Find("welcome").GetComponent<Animator>().enabled = true;
		GameObject.Find("callout").GetComponent<AudioSource>().Play();

	}

	void dress11(){
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
	// SceneNumber is static, so its value outlives the load into LoadingScene; the five dresses
	// map to 6, 5, 7, 4 and 3 in method order.
	LoadingScene.SceneNumber = 6;
    SceneManager.LoadScene("LoadingScene");

	}

	void dress22(){	
	GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	LoadingScene.SceneNumber = 5;
    SceneManager.LoadScene("LoadingScene");	
	}
	
	void dress33(){	
	GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	LoadingScene.SceneNumber = 7;
    SceneManager.LoadScene("LoadingScene");	
	}

	void dress44(){	
	GameObject.Find("hit4").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	LoadingScene.SceneNumber = 4;
    SceneManager.LoadScene("LoadingScene");	
	}

	void dress55(){	
	GameObject.Find("hit5").GetComponent<ParticleSystem>().Play();
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	LoadingScene.SceneNumber = 3;
    SceneManager.LoadScene("LoadingScene");	
	}

	// Update is called once per frame
	void Update () {
		
	}
}
