/*
 * Counts stitches: each object tagged cross that the object named stiching_machine touches is made
 * visible and adds one to the shared GameManager.Instance.crosscount. At 86 crosses the machine's
 * animation, collider and sound are stopped and the completion particle and stars sound play.
 * After 1.5 seconds nextbutton slides to local y -2.4.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cutting44 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}

	IEnumerator OnTriggerEnter (Collider col){   
		if(gameObject.transform.name == "stiching_machine"){
			Debug.Log("chal rha hai"); 
			if(col.gameObject.transform.tag == "cross"){
				// The cross collider is turned off so each cross adds to the cross count only once.
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
				Debug.Log("dot" + GameManager.Instance.crosscount);
				// Enabling the sprite is what makes the stitch show where the machine touched.
				col.gameObject.GetComponent<SpriteRenderer>().enabled = true;

				if( col.gameObject.GetComponent<SpriteRenderer>().enabled == true){
				GameManager.Instance.crosscount += 1;
				Debug.Log("cross" + GameManager.Instance.crosscount);
				}				
			}							
		}
        


		// This runs on every trigger entry, whatever the name or tag, and the stage ends once
		// crosscount is 86 or more.
		if(GameManager.Instance.crosscount >= 86){		

		GameObject.Find("stiching_machine").GetComponent<Animator>().enabled = false;
		GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("stichsound").GetComponent<AudioSource>().Stop();
		GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("stars").GetComponent<AudioSource>().Play();

		iTween.MoveTo (GameObject.Find ("stiching_machine"), iTween.Hash
			("x",1.23f,"y", 4.74f, "easetype", iTween.EaseType.linear,"time",1.0f,"islocal",true)); 

		yield return new WaitForSeconds(1.5f);	

		iTween.MoveTo (GameObject.Find ("nextbutton"), iTween.Hash
				("y",-2.4f, "easetype", iTween.EaseType.linear,"time",1.0f,"islocal",true)); 	

		}		
	}

	// Update is called once per frame
	void Update () {
		
	}
}
