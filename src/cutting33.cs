/*
 * Counts stitched crosses in GameManager.Instance.crosscount up to 90, the number of red colliders
 * cutting3 enables. At that point it stops and moves the stitching machine, waits 1.5 seconds, and
 * then brings the next button down to local y -2.4.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cutting33 : MonoBehaviour {
	void Start () {}

	IEnumerator OnTriggerEnter (Collider col) {
		if (gameObject.transform.name == "stiching_machine") {
			print ("chal rha hai");
			if (col.gameObject.transform.tag == "cross") {
				// The collider is turned off before the count rises, so a cross is counted only
				// once.
				col.gameObject.GetComponent<BoxCollider> ().enabled= false;
				print ("dot" +GameManager.Instance.crosscount);
				col.gameObject.GetComponent<SpriteRenderer> ().enabled= true;
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled == true) {
					GameManager.Instance.crosscount += 1;
					print ("cross" +GameManager.Instance.crosscount);
				}
			}
		}
		// The check runs for any object entering the trigger, so once the count is 90 or more,
		// every later entry repeats the finish.
		if (GameManager.Instance.crosscount >= 90) {
			GameObject.Find ("stiching_machine").GetComponent<Animator> ().enabled= false;
			GameObject.Find ("stiching_machine").GetComponent<BoxCollider> ().enabled= false;
			GameObject.Find ("stichsound").GetComponent<AudioSource> ().Stop();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play();
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play();
			iTween.MoveTo(GameObject.Find("stiching_machine"), iTween.Hash( "x", 1.23f,"y", 4.74f,"easetype",iTween.EaseType.linear,"time",1f,"islocal",true ));
			yield return new WaitForSeconds (1.5f);
			iTween.MoveTo(GameObject.Find("nextbutton"), iTween.Hash( "y", -2.4f,"easetype",iTween.EaseType.linear,"time",1f,"islocal",true ));
		}
	}

	void Update () {}
}
