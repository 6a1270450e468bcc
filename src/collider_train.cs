/*
 * When an object named "basket" enters the object named "train", the basket is locked and basket1
 * is swapped for basket2. Then the train is driven to local x 13.44 over two seconds, and the next
 * button drops into view. basket1 and basket2 are set from outside the class, and no counter is
 * involved.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider_train : MonoBehaviour {
	public GameObject basket1;
	public GameObject basket2;

	void Start () {}

	IEnumerator OnTriggerEnter (Collider col) {
		if (gameObject.transform.name == "train" && col.gameObject.transform.name == "basket") {
			// Turning off the collider and removing Drag stops the basket from being dragged or
			// triggering again.
			col.gameObject.GetComponent<BoxCollider> ().enabled= false;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find ("handd2").GetComponent<SpriteRenderer> ().enabled= false;
			basket1.SetActive(false);
			basket2.SetActive(true);
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play();
			GameObject.Find ("hit3").GetComponent<ParticleSystem> ().Play();
			yield return new WaitForSeconds (1f);
			GameObject.Find ("trainsound").GetComponent<AudioSource> ().Play();
			iTween.MoveTo(GameObject.Find("train"), iTween.Hash( "x", 13.44f,"easetype",iTween.EaseType.linear,"time",2f,"islocal",true ));
			// The 2.2 second wait outlasts the 2 second move, so the sound stops only after the
			// train has arrived.
			yield return new WaitForSeconds (2.2f);
			GameObject.Find ("trainsound").GetComponent<AudioSource> ().Stop();
			iTween.MoveTo(GameObject.Find("nextbutton"), iTween.Hash( "y", -2.4f,"easetype",iTween.EaseType.easeInOutBounce,"time",1.5f,"islocal",true ));
		}
	}

	void Update () {}
}
