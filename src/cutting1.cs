/*
 * Counts crosses stitched by the stitching machine in GameManager.Instance.crosscount, and at 89
 * it stops the machine and moves it to local (1.23, 4.74). After 1.5 seconds it slides the next
 * button down to local y -2.4. cutting22 and cutting33 share this counter with thresholds of 114
 * and 90.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cutting1 : MonoBehaviour {
	void Start () {}

	IEnumerator OnTriggerEnter (Collider col) {
		if (gameObject.transform.name == "stiching_machine") {
			print ("chal rha hai");
			if (col.gameObject.transform.tag == "cross") {
				// Unlike the cutting scripts, the cross is made visible rather than hidden. Its
				// collider goes off first so it is counted once.
				col.gameObject.GetComponent<BoxCollider> ().enabled= false;
				print ("dot" +GameManager.Instance.crosscount);
				col.gameObject.GetComponent<SpriteRenderer> ().enabled= true;
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled == true) {
					GameManager.Instance.crosscount += 1;
					print ("cross" +GameManager.Instance.crosscount);
				}
			}
		}
		// 89 matches the count of red colliders that cutting enables. The check runs on every
		// trigger entry, not only for crosses.
		if (GameManager.Instance.crosscount >= 89) {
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
