/*
 * Counts bubbles rinsed off by the shower in GameManager.Instance.bubblescount2, separate from the
 * sponge's bubblescount. At 42 it stops the shower and moves it aside. It then slides the towel in
 * and starts the towel's Animator after two 1.5 second pauses. It also reveals the water drops the
 * shower passes over, which the towel stage later counts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider_water : MonoBehaviour {
	void Start () {}

	IEnumerator OnTriggerEnter (Collider col) {
		if (gameObject.transform.name == "water_shower1") {
			print ("chal rha hai");
			if (col.gameObject.transform.tag == "soap_bubbles") {
				// The collider is disabled first, so each bubble is counted once.
				col.gameObject.GetComponent<BoxCollider> ().enabled= false;
				GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled= false;
				print ("caltalia" +GameManager.Instance.bubblescount2);
				col.gameObject.GetComponent<SpriteRenderer> ().enabled= false;
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled == false) {
					GameManager.Instance.bubblescount2++;
					print ("caltalia" +GameManager.Instance.bubblescount2);
				}
			}
		}
		// This runs on every trigger entry whatever the object, so entries arriving once the count
		// is at 42 or more repeat the finish.
		if (GameManager.Instance.bubblescount2 >= 42) {
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled= false;
			GameObject.Find ("water_shower1").GetComponent<BoxCollider> ().enabled= false;
			GameObject.Find ("water_shower").GetComponent<BoxCollider> ().enabled= false;
			GameObject.Find ("shower").GetComponent<ParticleSystem> ().Stop();
			GameObject.Find ("showersound").GetComponent<AudioSource> ().Stop();
			Destroy (GameObject.Find ("water_shower").GetComponent<Drag> ());
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play();
			iTween.MoveTo(GameObject.Find("water_shower"), iTween.Hash( "x", 3.76f,"y",-2.01f,"easetype",iTween.EaseType.easeInElastic,"time",1f,"islocal",true ));
			// Each 1.5 second wait lets a 1 second move finish: first the shower's move before the
			// towel moves, then the towel's move before its Animator is enabled.
			yield return new WaitForSeconds (1.5f);
			iTween.MoveTo(GameObject.Find("towel"), iTween.Hash( "x", -2.41f,"easetype",iTween.EaseType.easeInOutBounce,"time",1f,"islocal",true ));
			yield return new WaitForSeconds (1.5f);
			GameObject.Find ("towel").GetComponent<Animator> ().enabled= true;
		}
		// Drops are only made visible here. Their colliders were enabled by the sponge stage's
		// finish, and collider_towel disables and counts them.
		if (gameObject.transform.name == "water_shower1") {
			if (col.gameObject.transform.tag == "water_drops") {
				col.gameObject.GetComponent<SpriteRenderer> ().enabled= true;
			}
		}
	}

	void Update () {}
}
