/*
 * Plays the closing scene: Awake snaps body into place, Start runs the stairs and legs animations
 * after 1 second and brings home in 3 seconds later, and next1 leaves for scene 100.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
public class last_scene : MonoBehaviour {

void Awake(){

	// A 0.01 second tween puts body at local (-0.28, 0.57) almost at once, and Awake runs before
	// Start.
	iTween.MoveTo (GameObject.Find ("body"), iTween.Hash
		("x",-0.28f,"y", 0.57f, "easetype", iTween.EaseType.linear,"time",0.01f,"islocal",true));

	}

	IEnumerator Start () {
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
		yield return new WaitForSeconds(1.0f);
		GameObject.Find("stairs").GetComponent<Animator>().enabled = true;
		GameObject.Find("legs").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(3.0f);


		iTween.MoveTo (GameObject.Find ("home"), iTween.Hash
			("y", 0.5f, "easetype", iTween.EaseType.easeInOutBounce,"time",1.0f,"islocal",true)); 

	}

	void next1(){
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	Destroy(GameObject.Find("body"));
	LoadingScene.SceneNumber = 100;
    SceneManager.LoadScene("LoadingScene");
	// Resets the caltalia preference to 0 as the scene is left.
	PlayerPrefs.SetInt("caltalia", 0);
	}

	// Update is called once per frame
	void Update () {
		
	}
}
