/*
 * Counts soap bubbles that the sponge touches and, once 42 are counted, ends the sponge stage and
 * sets up the shower stage. Unity runs this IEnumerator OnTriggerEnter as a coroutine, so the
 * finishing sequence can pause between steps. The running total lives in
 * GameManager.Instance.bubblescount, which is shared with any other script that reads it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider_spanch : MonoBehaviour {
	void Start () {}

	IEnumerator OnTriggerEnter (Collider col) {
		if (gameObject.transform.name == "spanch1") {
			print ("chal rha hai");
			// The bubble's collider is turned off before the count goes up, so it raises no
			// further trigger events and each bubble adds to the total at most once.
			if (col.gameObject.transform.tag == "soap_bubbles") {
				col.gameObject.GetComponent<BoxCollider> ().enabled= false;
				GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled= false;
				print ("caltalia" +GameManager.Instance.bubblescount);
				col.gameObject.GetComponent<SpriteRenderer> ().enabled= true;
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled == true) {
					GameManager.Instance.bubblescount++;
					print ("caltalia" +GameManager.Instance.bubblescount);
				}
			}
		}
		// This check runs on every trigger entry, whatever entered and whatever this object is
		// named, so the finish repeats on later entries while the count stays at 42 or more.
		if (GameManager.Instance.bubblescount >= 42) {
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled= false;
			GameObject.Find ("spanch1").GetComponent<BoxCollider> ().enabled= false;
			GameObject.Find ("spanch").GetComponent<BoxCollider> ().enabled= false;
			GameObject.Find ("rub").GetComponent<AudioSource> ().Stop();
			Destroy (GameObject.Find ("spanch").GetComponent<Drag> ());
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play();
			iTween.MoveTo(GameObject.Find("spanch"), iTween.Hash( "x", 7f,"easetype",iTween.EaseType.easeInElastic,"time",1f,"islocal",true ));
			yield return new WaitForSeconds (1.5f);
			GameObject.Find ("d1").GetComponent<SpriteRenderer> ().enabled= false;
			GameObject.Find ("d2").GetComponent<SpriteRenderer> ().enabled= false;
			GameObject.Find ("d3").GetComponent<SpriteRenderer> ().enabled= false;
			GameObject.Find ("water_shower").GetComponent<BoxCollider> ().enabled= true;
			GameObject.Find ("handshower").GetComponent<SpriteRenderer> ().enabled= true;
			// With i running from 1 to 42, this turns on colliders for "bubble (1)" through
			// "bubble (42)", so the shower script can count the same 42 bubbles again in
			// bubblescount2.
			for (int i = 1; i < 43; i++) {
				GameObject.Find ("bubble ("+ i +")").GetComponent<BoxCollider> ().enabled= true;
			}
			// This turns on "wdrop (1)" through "wdrop (6)", six drops, which is the towelcount
			// threshold in collider_towel.
			for (int i = 1; i < 7; i++) {
				GameObject.Find ("wdrop ("+ i +")").GetComponent<BoxCollider> ().enabled= true;
			}
		}
		if (gameObject.transform.name == "spanch1") {
			print ("chal rha hai");
			if (col.gameObject.transform.tag == "soap_drops") {
				col.gameObject.GetComponent<BoxCollider> ().enabled= false;
				col.gameObject.GetComponent<SpriteRenderer> ().enabled= false;
			}
		}
	}

	void Update () {}
}
