/*
 * When pimple_remover1 touches an object tagged "pimpless", a sound plays, the pimple's collider
 * is turned off, iTween drops it to local y -6, and GameManager.Instance.pimplecount goes up. Once
 * eight pimples are counted, the tool is locked and moved back to is_old_position, and the effects
 * play. After one second the plate slides away. After another second the mask button is turned on,
 * along with the colliders of DepthMask (1) to DepthMask (304), which collider_mask then counts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider_pimple : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

    private IEnumerator OnTriggerEnter(Collider col)
    {
		if (gameObject.transform.name == "pimple_remover1")
		{
			print("chal rha hai");
			if(col.gameObject.transform.tag == "pimpless"){
				GameObject.Find("ooo").GetComponent<AudioSource>().Play();
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
				iTween.MoveTo(col.gameObject,iTween.Hash("y",-6f,"easetype",iTween.EaseType.easeInOutBounce,"time",1f,"islocal",true));

				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
				print("kelvo" + GameManager.Instance.pimplecount);
				// The sprite is turned on just before the check, so the check always passes.
				// Turning off the collider is what keeps the same pimple from being counted twice.
				col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
				

				if (col.gameObject.GetComponent<SpriteRenderer>().enabled == true){
					 GameManager.Instance.pimplecount++;
					 print("kelvo" + GameManager.Instance.pimplecount);
				 }
			}


		}
	   // Checked on every trigger entry. Eight pimples, for example, bring pimplecount to 8 and
	   // start the sequence.
	   if (GameManager.Instance.pimplecount >= 8){
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("pimple_remover").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("pimple_remover1").GetComponent<BoxCollider>().enabled = false;
				Destroy(GameObject.Find("pimple_remover").GetComponent<Drag>());
				GameObject.Find("stars").GetComponent<AudioSource>().Play();
				GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
				GameObject.Find("pimple_remover").transform.position = GameManager.Instance.is_old_position;
				yield return new WaitForSeconds(1f);
				iTween.MoveTo(GameObject.Find("pimple_plate"),iTween.Hash("x",7f,"easetype",iTween.EaseType.easeInElastic,"time",1f,"islocal",true));
				yield return new WaitForSeconds(1f);
				GameObject.Find("mask_button").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find("mask_button").GetComponent<Animator>().enabled = true;
				// Runs for i from 1 to 304, matching the 304 in collider_mask. GameObject.Find
				// returns only active objects, so each DepthMask must be active here.
				for(int i=1; i<305; i++){
				GameObject.Find("DepthMask ("+i+")").GetComponent<BoxCollider>().enabled =true;}
			}
    }

	// Update is called once per frame
	void Update () {
		
	}
}
