/*
 * Drives a spa scene through timed steps that the player starts one at a time. Start clears the
 * soap and bubble counters held on GameManager.Instance and then triggers the welcome animation
 * and callout. The *_fun coroutines each lock one tool button, mark its border and tween a prop
 * into place before enabling that prop's follow-up. OnTriggerEnter tallies soap drops landing on
 * facewash1; after six, it removes the face wash, brings in the sponge and enables the bubble and
 * drop colliders. steamer_fun finishes by dropping nextbutton into view, and next1 loads
 * LoadingScene with scene number 11.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class spa_scene1 : MonoBehaviour {
	/// <summary>
	/// The trigger logic does not use this field; its count is kept in
	/// GameManager.Instance.soap_dropscount.
	/// </summary>
	private int soap_dropscount;
	// Use this for initialization
	 IEnumerator Start () {
        // Start returns IEnumerator, so Unity runs it as a coroutine and the wait below delays
        // only the welcome step. 3/2f forces float division, giving an aspect of 1.5 rather than
        // the integer result 1.
        Camera.main.aspect = 3/2f;
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom);
        // The counters belong to GameManager.Instance, not to this component, so they are reset
        // here and this scene's counting begins at zero.
        GameManager.Instance.soap_dropscount =0;
		GameManager.Instance.bubblescount=0;
		yield return new WaitForSeconds(1f);
		GameObject.Find("welcome").GetComponent<Animator>().enabled =true;
		GameObject.Find("callout").GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// SceneNumber is written before the load call, so the value 11 is already in LoadingScene's
	/// static field when that scene begins.
	/// </summary>
	private void next1(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		LoadingScene.SceneNumber =11;
		SceneManager.LoadScene("LoadingScene");
	}
	/// <summary>
	/// Each tool step runs in the same order. It gives click and hit feedback, then disables the
	/// tk2dButton to block a second press. It halts the button and border Animators, reveals the
	/// border sprite and slides the prop along local x over one second. The 2-second wait lets that
	/// slide finish and pause before the prop's Animator is enabled.
	/// </summary>
	private IEnumerator facewash_fun(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("facewash_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("facewash_button").GetComponent<Animator>().enabled = false;
		GameObject.Find("facewash_border").GetComponent<Animator>().enabled = false;
		GameObject.Find("facewash_border").GetComponent<SpriteRenderer>().enabled = true;
		// A 0.01-second tween to local z 0 straightens the button, which would otherwise keep
		// whatever rotation its just-stopped Animator had left it at.
		iTween.RotateTo(GameObject.Find("facewash_button"),iTween.Hash("z",0.0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
		iTween.MoveTo(GameObject.Find("facewash"),iTween.Hash("x",1.53f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("facewash").GetComponent<Animator>().enabled =true;
	}
	private IEnumerator pimple_fun(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pimple_remover_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("pimple_remover_button").GetComponent<Animator>().enabled = false;
		GameObject.Find("pimple_border").GetComponent<Animator>().enabled = false;
		GameObject.Find("pimple_border").GetComponent<SpriteRenderer>().enabled = true;
		iTween.RotateTo(GameObject.Find("pimple_remover_button"),iTween.Hash("z",0.0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
		iTween.MoveTo(GameObject.Find("pimple_plate"),iTween.Hash("x",-0.61f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("pimple_remover").GetComponent<Animator>().enabled =true;
	}
	private IEnumerator mask_fun(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mask_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("mask_button").GetComponent<Animator>().enabled = false;
		GameObject.Find("mask_border").GetComponent<Animator>().enabled = false;
		GameObject.Find("mask_border").GetComponent<SpriteRenderer>().enabled = true;
		iTween.RotateTo(GameObject.Find("mask_button"),iTween.Hash("z",0.0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
		iTween.MoveTo(GameObject.Find("bowl"),iTween.Hash("x",-1.72f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("brush").GetComponent<Animator>().enabled =true;
	}
	private IEnumerator kheeray_fun(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit4").GetComponent<ParticleSystem>().Play();
		GameObject.Find("kheeray_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("kheeray_button").GetComponent<Animator>().enabled = false;
		GameObject.Find("kheeray_border").GetComponent<Animator>().enabled = false;
		GameObject.Find("kheeray_border").GetComponent<SpriteRenderer>().enabled = true;
		iTween.RotateTo(GameObject.Find("kheeray_button"),iTween.Hash("z",0.0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
		iTween.MoveTo(GameObject.Find("cucum_plate"),iTween.Hash("x",-1.57f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
		yield return new WaitForSeconds(2f);
		// Unlike the other tools, this step ends by showing cucum1hand and enabling the colliders
		// of cucum1 and cucum11 so they can register contacts.
		GameObject.Find("cucum1hand").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cucum1").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("cucum11").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Timing from the call: at 0 s the steamer moves to x 0.1, and at 2 s steam, sound and the
	/// mint_mask Animator begin. At 7 s cucum11 and cucum22 fall to y -7 while the steam stops. At
	/// 8 s comp and stars play and the steamer exits to x 7. At 9 s nextbutton slides down to y
	/// -2.08.
	/// </summary>
	private IEnumerator steamer_fun(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("steamer_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("steamer_button").GetComponent<Animator>().enabled = false;
		GameObject.Find("steamer_border").GetComponent<Animator>().enabled = false;
		GameObject.Find("steamer_border").GetComponent<SpriteRenderer>().enabled = true;
		iTween.RotateTo(GameObject.Find("steamer_button"),iTween.Hash("z",0.0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
		iTween.MoveTo(GameObject.Find("steamer"),iTween.Hash("x",0.1f,"easetype",iTween.EaseType.easeInElastic,"time",1.0f,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("steam").GetComponent<ParticleSystem>().Play();
		GameObject.Find("steamsound").GetComponent<AudioSource>().Play();
		GameObject.Find("mint_mask").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(5f);
		iTween.MoveTo(GameObject.Find("cucum11"),iTween.Hash("y",-7.0f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
		iTween.MoveTo(GameObject.Find("cucum22"),iTween.Hash("y",-7.0f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
		GameObject.Find("steam").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("steamsound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(1f);
		GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo(GameObject.Find("steamer"),iTween.Hash("x",7.0f,"easetype",iTween.EaseType.easeInElastic,"time",1.0f,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("nextbutton"),iTween.Hash("y",-2.08f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
	}
	/// <summary>
	/// As an IEnumerator, this trigger handler runs as a coroutine, so the completion branch can
	/// pause while the sponge arrives. Counting needs this object to be named facewash1 and the
	/// other collider to carry the tag soap_drops.
	/// </summary>
	private IEnumerator OnTriggerEnter(Collider col)
	{
		if (gameObject.transform.name =="facewash1")
		{
			Debug.Log("chal rha hai");
			if (col.gameObject.transform.tag=="soap_drops") 
			{	
				GameObject.Find("bub").GetComponent<AudioSource>().Play();
				// Disabling the drop's collider means it cannot enter again and add to the count
				// twice.
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("drops" + GameManager.Instance.soap_dropscount);
				// The drop is shown, and the counter on GameManager.Instance goes up by one for
				// this drop.
				col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
				if(col.gameObject.GetComponent<SpriteRenderer>().enabled == true)
				{
					GameManager.Instance.soap_dropscount++;
					Debug.Log("drops" + GameManager.Instance.soap_dropscount);	
				}
			}
		}
		// This check runs on each trigger entry regardless of the facewash1 test above, so the
		// completion branch follows any entry once the count reaches six.
		if(GameManager.Instance.soap_dropscount >= 6)
		{
			GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("facewash1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("facewash").GetComponent<BoxCollider>().enabled = false;
			// With its Drag component destroyed and both colliders off, the face wash can no
			// longer be moved or hit before it is tweened away to x 7.
			Destroy(GameObject.Find("facewash").GetComponent<Drag>());

			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo(GameObject.Find("facewash"),iTween.Hash("x",7.0f,"easetype",iTween.EaseType.easeInElastic,"time",1.0f,"islocal",true));
			// The sponge slides for 2 seconds, the same as the wait that follows, so its Animator
			// is enabled just as it arrives.
			iTween.MoveTo(GameObject.Find("spanch"),iTween.Hash("x",-2.34f,"easetype",iTween.EaseType.easeInBounce,"time",2.0f,"islocal",true));
			yield return new WaitForSeconds(2f);
			GameObject.Find("spanch").GetComponent<Animator>().enabled = true;

			// The first loop runs x from 1 to 42 and the second from 1 to 6, matching names like
			// bubble (1) and drop (6) exactly as GameObject.Find requires.
			for (int x = 1; x<43; x++) {
				GameObject.Find("bubble ("+x+")").GetComponent<BoxCollider>().enabled = true;
			}
			for(int x=1; x<7;x++)
			{	
				GameObject.Find("drop ("+x+")").GetComponent<BoxCollider>().enabled = true;
			}
		}
	}
	// Update is called once per frame
	private void Update () {}
}
