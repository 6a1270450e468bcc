/*
 * Handles the second cucumber step: when cucum2 reaches cucum22, the dragged piece is locked and
 * hidden, the placed piece is shown, and the hint hand is destroyed. After half a second the star
 * sound and particle effect play. Over one second, iTween then slides the plate, the buttons and
 * the steamer button to new local x positions. Every object is found by name each time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider_cucum2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

    private IEnumerator OnTriggerEnter(Collider col)
    {
		if(gameObject.transform.name == "cucum2" && col.gameObject.transform.name == "cucum22"){
			Destroy(GameObject.Find("cucum2").GetComponent<Drag>());
			GameObject.Find("cucum2").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("cucum2").GetComponent<BoxCollider>().enabled = false;
			col.gameObject.GetComponent<BoxCollider>().enabled = true;
			col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
			Destroy(GameObject.Find("cucum2hand"));

			yield return new WaitForSeconds(0.5f);
			GameObject.Find("stars").GetComponent<AudioSource>().Play();
			GameObject.Find("comp").GetComponent<ParticleSystem>().Play();

			// Moves along local x only. "islocal" makes 7 a local coordinate, and "time" is the
			// length of the tween in seconds.
			iTween.MoveTo(GameObject.Find("cucum_plate"),iTween.Hash("x",7f,"easetype",iTween.EaseType.easeInElastic,"time",1f,"islocal",true));
			iTween.MoveTo(GameObject.Find("buttons"),iTween.Hash("x",-2.5f,"easetype",iTween.EaseType.linear,"time",1f,"islocal",true));
			iTween.MoveTo(GameObject.Find("steamer_button"),iTween.Hash("x",-1.46f,"easetype",iTween.EaseType.easeInOutBounce,"time",1f,"islocal",true));
		}
    }

	// Update is called once per frame
	void Update () {
		
	}
}
