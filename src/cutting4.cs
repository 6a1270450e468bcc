/*
 * Counts cut dots in one cutting stage: each white_dot that touches the object named
 * cutting_machine is hidden and adds one to the shared GameManager.Instance.cutcount.
 * OnTriggerEnter returns IEnumerator, so Unity runs it as a coroutine, which lets the finish
 * sequence wait. At 111 cuts the machine is stopped, completion effects play, and 1.5 seconds
 * later the stitch button and the red colliders are turned on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cutting4 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}

	IEnumerator OnTriggerEnter (Collider col){   
		if(gameObject.transform.name == "cutting_machine"){
			Debug.Log("chal rha hai"); 
			if(col.gameObject.transform.tag == "white_dot"){
				// Disabling the dot's collider stops later contacts with it, so each dot is
				// counted once.
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
				Debug.Log("caltalia" + GameManager.Instance.cutcount);
				col.gameObject.GetComponent<SpriteRenderer>().enabled = false;

				if( col.gameObject.GetComponent<SpriteRenderer>().enabled == false){
				GameManager.Instance.cutcount += 1;
				Debug.Log("caltalia" + GameManager.Instance.cutcount);
				}				
			}							
		}		

		// This test sits outside the name and tag checks, so it runs on every trigger entry once
		// the count is at least 111.
		if(GameManager.Instance.cutcount >= 111){		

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

		// a runs from 1 to 86, enabling colliders on red (1) through red (86), 86 objects in all.
		for(int a= 1;a<87;a++){
			GameObject.Find("red ("+ a +")").GetComponent<BoxCollider>().enabled = true;
		}


		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
