/*
 * Counts depth-mask pieces wiped by the brush tip (brush1) in GameManager.Instance.maskcount,
 * which is shared with the components that enable those pieces. Each piece tagged "dmask" that it
 * touches has its collider turned off and is destroyed. Once the count reaches 304, the brush is
 * locked and moved back to GameManager.Instance.is_old_position, and the effects play. After one
 * second the bowl slides away, and after another second the next button is turned on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider_mask : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

    private IEnumerator OnTriggerEnter(Collider col)
    {
		if (gameObject.transform.name == "brush1")
		{
			print("chal rha hai");
			if(col.gameObject.transform.tag == "dmask"){
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
				print("kelvo" + GameManager.Instance.maskcount);
				  // Destroy is put off until the end of the frame, so col.gameObject can still be
				  // read just below.
				  Destroy(col.gameObject);

				// The collider was turned off above, so this check passes and each piece is
				// counted once. A disabled collider does not fire another trigger.
				if (col.gameObject.GetComponent<BoxCollider>().enabled == false){
					 GameManager.Instance.maskcount++;
					 print("kelvo" + GameManager.Instance.maskcount);
				 }
			}


		}
			// Checked on every trigger entry, whatever the object. 304 is the number of DepthMask
			// colliders that collider_pimple turns on.
			if (GameManager.Instance.maskcount >= 304){
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("brush").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("brush1").GetComponent<BoxCollider>().enabled = false;
				Destroy(GameObject.Find("brush").GetComponent<Drag>());
				GameObject.Find("stars").GetComponent<AudioSource>().Play();
				GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
				GameObject.Find("brush").GetComponent<SpriteRenderer>().sortingOrder =15;
				GameObject.Find("brush").transform.position = GameManager.Instance.is_old_position;
				yield return new WaitForSeconds(1f);
				iTween.MoveTo(GameObject.Find("bowl"),iTween.Hash("x",7f,"easetype",iTween.EaseType.easeInElastic,"time",1f,"islocal",true));
				yield return new WaitForSeconds(1f);
				GameObject.Find("kheeray_button").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find("kheeray_button").GetComponent<Animator>().enabled = true;
			}
    }

	// Update is called once per frame
	void Update () {
		
	}
}
