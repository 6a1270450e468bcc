/*
 * Counts cut dots for a larger cutting stage: each white_dot touched by the object named
 * cutting_machine is hidden and adds one to the shared GameManager.Instance.cutcount. Because
 * OnTriggerEnter is a coroutine, the finish sequence can pause partway. At 127 cuts the machine
 * halts, completion effects play, and after 1.5 seconds the stitch button and the red colliders
 * are enabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cutting5 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}

	IEnumerator OnTriggerEnter (Collider col){   
		if(gameObject.transform.name == "cutting_machine"){
			Debug.Log("chal rha hai"); 
			if(col.gameObject.transform.tag == "white_dot"){
				// With its collider off the dot cannot trigger again, so it adds to cutcount only
				// once.
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
				Debug.Log("caltalia" + GameManager.Instance.cutcount);
				col.gameObject.GetComponent<SpriteRenderer>().enabled = false;

				if( col.gameObject.GetComponent<SpriteRenderer>().enabled == false){
				GameManager.Instance.cutcount += 1;
				Debug.Log("caltalia" + GameManager.Instance.cutcount);
				}				
			}							
		}		

		// This test is outside the name and tag checks, so every trigger entry reaches it once the
		// count is 127 or more.
		if(GameManager.Instance.cutcount >= 127){		

		GameObject.Find("cutting_machine").GetComponent<Animator>().enabled = false;
		GameObject.Find("cutting_machine").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("cuttingsound").GetComponent<AudioSource>().Stop();
		GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("stars").GetComponent<AudioSource>().Play();

		iTween.MoveTo (GameObject.Find ("cutting_machine"), iTween.Hash
			("x",0.15f,"y", 6.13f, "easetype", iTween.EaseType.linear,"time",1.0f,"islocal",true)); 
		
		GameObject.Find("cutss").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(1.5f);

		GameObject.Find("stich_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("stich_button").GetComponent<Animator>().enabled = true;

		// a counts from 1 to 114, so red (1) through red (114) get their colliders enabled, 114
		// objects in all.
		for(int a= 1;a<115;a++){
			GameObject.Find("red ("+ a +")").GetComponent<BoxCollider>().enabled = true;
		}


		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
