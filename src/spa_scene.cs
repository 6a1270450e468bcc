/*
 * Runs one spa scene as a chain of timed, click-started steps. Start zeroes the shared soap and
 * bubble counters on GameManager.Instance and then plays the welcome animation. Each *_fun
 * coroutine locks its tool button, shows that button's border and slides a prop in with iTween
 * before starting the prop's next stage. OnTriggerEnter counts soap drops that reach the object
 * named facewash1; at six it retires the face wash, brings in the sponge and turns on the bubble
 * and drop colliders. steamer_fun ends by sliding nextbutton into view, and next1 hands off to
 * LoadingScene with scene number 10.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class spa_scene : MonoBehaviour {
	/// <summary>
	/// This is not the counter the trigger logic uses; OnTriggerEnter reads and writes
	/// GameManager.Instance.soap_dropscount instead.
	/// </summary>
	private int soap_dropscount;

	/// <summary>
	/// Unity runs a Start that returns IEnumerator as a coroutine, so the one-second wait delays
	/// the welcome animation and callout sound without holding up the frame.
	/// </summary>
	private IEnumerator Start () {
        
        // 3/2f is float division and gives 1.5; written as 3/2 it would be integer division and
        // give 1. Setting the aspect fixes the camera at 3:2 whatever the screen's own shape.
        Camera.main.aspect = 3/2f;
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom);

		// Both counters live on GameManager.Instance rather than on this component, so they are
		// zeroed here so that this scene counts from zero whatever they held before.
		GameManager.Instance.soap_dropscount =0;
		GameManager.Instance.bubblescount=0;
		yield return new WaitForSeconds(1f);
		GameObject.Find("welcome").GetComponent<Animator>().enabled =true;
		GameObject.Find("callout").GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// The static LoadingScene.SceneNumber is assigned before the load call, so the value 10 is
	/// already set when LoadingScene starts.
	/// </summary>
	private void next1(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		LoadingScene.SceneNumber =10;
		SceneManager.LoadScene("LoadingScene");
	}
	/// <summary>
	/// Each tool step keeps the same order. It plays the click sound and hit particles, then
	/// disables the tk2dButton so the step can't start twice. It stops the button and border
	/// Animators, shows the border sprite and tweens the prop in. The 2-second wait covers the
	/// 1-second slide plus a pause before the prop's Animator is enabled.
	/// </summary>
	private IEnumerator facewash_fun(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("facewash_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("facewash_button").GetComponent<Animator>().enabled = false;
		GameObject.Find("facewash_border").GetComponent<Animator>().enabled = false;
		GameObject.Find("facewash_border").GetComponent<SpriteRenderer>().enabled = true;
		// A 0.01-second RotateTo to local z 0 snaps the button upright, because its Animator was
		// just stopped at whatever rotation it had reached.
		iTween.RotateTo(GameObject.Find("facewash_button"),iTween.Hash("z",0.0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
		iTween.MoveTo(GameObject.Find("facewash"),iTween.Hash("x",1.53f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("facewash").GetComponent<Animator>().enabled =true;
	}
	private  IEnumerator pimple_fun(){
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
	private  IEnumerator kheeray_fun(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit4").GetComponent<ParticleSystem>().Play();
		GameObject.Find("kheeray_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("kheeray_button").GetComponent<Animator>().enabled = false;
		GameObject.Find("kheeray_border").GetComponent<Animator>().enabled = false;
		GameObject.Find("kheeray_border").GetComponent<SpriteRenderer>().enabled = true;
		iTween.RotateTo(GameObject.Find("kheeray_button"),iTween.Hash("z",0.0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
		iTween.MoveTo(GameObject.Find("cucum_plate"),iTween.Hash("x",-1.57f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
		yield return new WaitForSeconds(2f);
		// This step enables no animator; it shows cucum1hand and turns on the box colliders of
		// cucum1 and cucum11 so they take part in physics contacts from now on.
		GameObject.Find("cucum1hand").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cucum1").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("cucum11").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Timeline from the call: at 0 s the steamer slides to x 0.1. At 2 s the steam, its sound and
	/// the mint_mask Animator start. At 7 s cucum11 and cucum22 drop to y -7 and the steam stops.
	/// At 8 s the stars and comp effects play and the steamer leaves to x 7. At 9 s nextbutton
	/// drops to y -2.08 over one second.
	/// </summary>
	private  IEnumerator steamer_fun(){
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
		GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
		iTween.MoveTo(GameObject.Find("steamer"),iTween.Hash("x",7.0f,"easetype",iTween.EaseType.easeInElastic,"time",1.0f,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("nextbutton"),iTween.Hash("y",-2.08f,"easetype",iTween.EaseType.easeInBounce,"time",1.0f,"islocal",true));
	}
	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, which lets the completion branch
	/// wait before starting the sponge. Drops are counted only when this component sits on the
	/// object named facewash1 and the entering collider is tagged soap_drops.
	/// </summary>
	private IEnumerator OnTriggerEnter(Collider col)
	{
		if (gameObject.transform.name =="facewash1")
		{
			Debug.Log("chal rha hai");
			if (col.gameObject.transform.tag=="soap_drops") 
			{	
				GameObject.Find("bub").GetComponent<AudioSource>().Play();
				// Turning off the drop's collider stops that same drop from entering again and
				// being counted a second time.
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("drops" + GameManager.Instance.soap_dropscount);
				// The drop becomes visible, and the shared counter rises by one for each drop that
				// gets this far.
				col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
				if(col.gameObject.GetComponent<SpriteRenderer>().enabled == true)
				{
					GameManager.Instance.soap_dropscount++;
					Debug.Log("drops" + GameManager.Instance.soap_dropscount);	
				}
			}
		}
		// The threshold test sits outside the facewash1 branch, so it is evaluated on every
		// trigger entry of whichever object carries this component.
		if(GameManager.Instance.soap_dropscount >= 6)
		{
			GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("facewash1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("facewash").GetComponent<BoxCollider>().enabled = false;
			// Removing the Drag component and disabling both facewash colliders takes the face
			// wash out of play before it is tweened off to x 7.
			Destroy(GameObject.Find("facewash").GetComponent<Drag>());
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
			iTween.MoveTo(GameObject.Find("facewash"),iTween.Hash("x",7.0f,"easetype",iTween.EaseType.easeInElastic,"time",1.0f,"islocal",true));
			// The sponge's 2-second slide matches the wait below, so its Animator starts only once
			// it has arrived.
			iTween.MoveTo(GameObject.Find("spanch"),iTween.Hash("x",-2.34f,"easetype",iTween.EaseType.easeInBounce,"time",2.0f,"islocal",true));
			yield return new WaitForSeconds(2f);
			GameObject.Find("spanch").GetComponent<Animator>().enabled = true;

			// x runs from 1 to 42, enabling colliders on bubble (1) through bubble (42); the next
			// loop covers drop (1) through drop (6). GameObject.Find needs the exact name,
			// including the space and parentheses.
			for (int x = 1; x<43; x++) {
				GameObject.Find("bubble ("+x+")").GetComponent<BoxCollider>().enabled = true;
			}
			for(int x=1; x<7;x++)
			{	
				GameObject.Find("drop ("+x+")").GetComponent<BoxCollider>().enabled = true;
			}
		}
	}
	private void Update () {}
}
