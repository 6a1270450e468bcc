using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// Welcome screen. It plays the intro in timed steps and then lets the player pick a princess.
/// </summary>
public class princess_selection : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start () {	
		// Forces a 3:2 camera aspect.
		Camera.main.aspect=1.5f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.Bottom);
		// The waits put about 6 seconds between start and the moment princess1's button is
		// enabled, so it cannot be tapped during the intro.
		yield return new WaitForSeconds (1f);
		GameObject.Find ("fill").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds (4f);
		GameObject.Find ("welcome").GetComponent<Animator>().enabled=true;
		GameObject.Find("callout").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("princess1").GetComponent<tk2dButton>().enabled=true;
	}

	void princess11(){
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		// LoadingScene reads SceneNumber to decide which scene to open next.
		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene("LoadingScene");
		// This runs after LoadScene but still takes effect, because LoadScene switches scenes only
		// at the end of the frame. Later scenes read "caltalia" to tell which princess was picked.
		PlayerPrefs.SetInt("caltalia",1);
	}

	void princess22(){
		GameObject.Find ("hit2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene("LoadingScene");
		PlayerPrefs.SetInt("caltalia",2);
	}

	// Update is called once per frame
	void Update () {
	}
}
