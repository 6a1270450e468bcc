/*
 * When the object named cucum1 enters the trigger of cucum11, the dragged slice is locked and
 * hidden, and the placed copy and its collider are shown. Half a second later a star sound and
 * particle effect play, and the colliders and hint hand for the cucum2 pair are turned on. Every
 * object is looked up by name, so each one must exist and be active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider_cucum : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

    private IEnumerator OnTriggerEnter(Collider col)
    {
		if(gameObject.transform.name == "cucum1" && col.gameObject.transform.name == "cucum11"){
			Destroy(GameObject.Find("cucum1").GetComponent<Drag>());
			GameObject.Find("cucum1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("cucum1").GetComponent<BoxCollider>().enabled = false;
			col.gameObject.GetComponent<BoxCollider>().enabled = true;
			col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("cucum1hand").GetComponent<SpriteRenderer>().enabled = false;

			// Unity runs an OnTriggerEnter that returns IEnumerator as a coroutine, so this wait
			// puts off the steps below by 0.5 seconds.
			yield return new WaitForSeconds(0.5f);
			GameObject.Find("stars").GetComponent<AudioSource>().Play();
			GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
			GameObject.Find("cucum2").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("cucum22").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("cucum2hand").GetComponent<SpriteRenderer>().enabled = true;
		}
    }

	// Update is called once per frame
	void Update () {
		
	}
}
