/*
 * Counts water drops wiped by the towel in GameManager.Instance.towelcount, and at six it finishes
 * the towel stage. The finish removes the towel, enables the pimple button and, one second later,
 * enables the pimple colliders. It runs as a coroutine so these steps can wait for each other.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider_towel : MonoBehaviour {
	void Start () {}

	IEnumerator OnTriggerEnter (Collider col) {
		if (gameObject.transform.name == "towel1") {
			print ("chal rha hai");
			if (col.gameObject.transform.tag == "water_drops") {
				GameObject.Find ("bub").GetComponent<AudioSource> ().Play();
				// The drop's collider is turned off before counting, so the same drop cannot add
				// to the count twice.
				col.gameObject.GetComponent<BoxCollider> ().enabled= false;
				GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled= false;
				print ("caltalia" +GameManager.Instance.towelcount);
				col.gameObject.GetComponent<SpriteRenderer> ().enabled= false;
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled == false) {
					GameManager.Instance.towelcount++;
					print ("caltalia" +GameManager.Instance.towelcount);
				}
			}
		}
		// This is checked on any trigger entry, not only on water drops, so further entries after
		// the count reaches six replay the finish.
		if (GameManager.Instance.towelcount >= 6) {
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled= false;
			GameObject.Find ("towel").GetComponent<BoxCollider> ().enabled= false;
			GameObject.Find ("towel1").GetComponent<BoxCollider> ().enabled= false;
			Destroy (GameObject.Find ("towel").GetComponent<Drag> ());
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play();
			iTween.MoveTo(GameObject.Find("towel"), iTween.Hash( "x", -6f,"easetype",iTween.EaseType.easeInElastic,"time",1f,"islocal",true ));
			yield return new WaitForSeconds (1.5f);
			GameObject.Find ("pimple_remover_button").GetComponent<Animator> ().enabled= true;
			GameObject.Find ("pimple_remover_button").GetComponent<tk2dButton> ().enabled= true;
			yield return new WaitForSeconds (1f);
			// This enables "pimple (1)" through "pimple (8)", with i running from 1 to 8.
			for (int i = 1; i < 9; i++) {
				GameObject.Find ("pimple ("+ i +")").GetComponent<BoxCollider> ().enabled= true;
			}
		}
	}

	void Update () {}
}
