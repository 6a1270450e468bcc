/*
 * Counts white dots cut by the cutting machine in GameManager.Instance.cutcount, and at 133 it
 * stops the machine and lifts it away. It starts the "cutss" animation and, after 1.5 seconds,
 * enables the stitch button and 89 red colliders for the stitching stage. cutting2 and cutting3
 * use the same counter with other thresholds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cutting : MonoBehaviour {
	void Start () {}

	IEnumerator OnTriggerEnter (Collider col) {
		if (gameObject.transform.name == "cutting_machine") {
			print ("chal rha hai");
			if (col.gameObject.transform.tag == "white_dot") {
				// Turning off the dot's collider first keeps one dot from being counted twice.
				col.gameObject.GetComponent<BoxCollider> ().enabled= false;
				print ("caltalia" +GameManager.Instance.cutcount);
				col.gameObject.GetComponent<SpriteRenderer> ().enabled= false;
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled == false) {
					GameManager.Instance.cutcount += 1;
					print ("caltalia" +GameManager.Instance.cutcount);
				}
			}
		}
		// The check runs on any trigger entry, so once cutcount is 133 or more, every further
		// entry replays the finish.
		if (GameManager.Instance.cutcount >= 133) {
			GameObject.Find ("cutting_machine").GetComponent<Animator> ().enabled= false;
			GameObject.Find ("cutting_machine").GetComponent<BoxCollider> ().enabled= false;
			GameObject.Find ("cuttingsound").GetComponent<AudioSource> ().Stop();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play();
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play();
			iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash( "x",0.15f,"y", 6.13f,"easetype",iTween.EaseType.linear,"time",1f,"islocal",true ));
			GameObject.Find ("cutss").GetComponent<Animator> ().enabled= true;
			yield return new WaitForSeconds (1.5f);
			GameObject.Find ("stich_button").GetComponent<tk2dButton> ().enabled= true;
			GameObject.Find ("stich_button").GetComponent<Animator> ().enabled= true;
			// i runs from 1 to 89, the same number crosscount must reach in cutting1.
			for (int i = 1; i < 90; i++) {
				GameObject.Find ("red ("+ i +")").GetComponent<BoxCollider> ().enabled= true;
			}
		}
	}

	void Update () {}
}
