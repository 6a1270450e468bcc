/*
 * Drives a staged Unity scene: Start fixes the camera aspect, shows a banner, plays an intro,
 * slides the grid in and zeroes the shared dot count. A color handler swaps sprites on p1–p4,
 * dress, nalki and thread, switches on one of the s* objects and arms the chalk button, whose
 * coroutine moves the chalking machine into place and starts its animator. As that machine's
 * trigger meets white dots, OnTriggerEnter counts them on GameManager.Instance; once the count
 * reaches 111 it clears it, sends the machine away, re-enables the dot colliders and arms the cut
 * button. The cut and stitch coroutines follow the chalk pattern, and next1 hands off to
 * LoadingScene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class stiching4 : MonoBehaviour {
	/// <summary>
	/// Four sets of five sprites, one set per color handler: set 1 is used by blue, 2 by pink, 3 by
	/// purple and 4 by yellow, with the first four of each going to p1–p4 and the fifth to dress.
	/// </summary>
	public Sprite cut1;
	public Sprite cut11;
	public Sprite cut111;
	public Sprite cut1111;
	public Sprite cut11111;
	public Sprite cut2;
	public Sprite cut22;
	public Sprite cut222;
	public Sprite cut2222;
	public Sprite cut22222;
	public Sprite cut3;
	public Sprite cut33;
	public Sprite cut333;
	public Sprite cut3333;
	public Sprite cut33333;
	public Sprite cut4;
	public Sprite cut44;
	public Sprite cut444;
	public Sprite cut4444;
	public Sprite cut44444;

	/// <summary>
	/// n* sprites go to nalki and t* sprites to thread in the pink, purple, red and yellow
	/// handlers; the blue handler assigns neither.
	/// </summary>
	public Sprite npink;
	public Sprite npurple;
	public Sprite nred;
	public Sprite nyellow;
	public Sprite tpink;
	public Sprite tpurple;
	public Sprite tred;
	public Sprite tyellow;
	/// <summary>
	/// GameObject.Find skips inactive objects, so objects that are switched on with SetActive(true)
	/// have to be reached through these fields.
	/// </summary>
	public GameObject sblue;
	public GameObject spink;
	public GameObject spurple;
	public GameObject syellow;
	public GameObject sred;

	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so the waits below delay the intro steps
	/// without blocking the frame.
	/// </summary>
	private IEnumerator Start() 
	{
		// Forces a width-to-height ratio of 1.5 (for example 3:2) whatever the screen shape.
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.LEFTBOTTOM);
		yield return new WaitForSeconds(1f);
		GameObject.Find("welcome").GetComponent<Animator>().enabled = true;		
		GameObject.Find("callout").GetComponent<AudioSource>().Play ();
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find ("grid"), iTween.Hash ("x", 4.12f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1f, "islocal", true));
		// The reset lands about two seconds after load, behind both waits, so any dot counted
		// before then is discarded.
		GameManager.Instance.white_dotcount = 0;
	}
	   
	void next1()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play ();
		// A stored value of 1 for "caltalia" sends the loader to scene 8, any other value
		// including an unset key (GetInt returns 0) sends it to 9.
		if (PlayerPrefs.GetInt("caltalia")==1){
			LoadingScene.SceneNumber = 8;
			SceneManager.LoadScene ("LoadingScene");
		} else {
			LoadingScene.SceneNumber = 9;
			SceneManager.LoadScene ("LoadingScene");
		}
	}
		
	/// <summary>
	/// Each color handler follows the same order: click sound, activate its object, arm the chalk
	/// button, slide the grid to local x 7 over 0.5 s, then assign sprites.
	/// </summary>
	void color_blue11()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play ();
		sblue.SetActive(true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo(GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite=cut1;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite=cut11;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite=cut111;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite=cut1111;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite=cut11111;
	}
	void color_pink11()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play ();
		spink.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo(GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite=cut2;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite=cut22;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite=cut222;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite=cut2222;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite=cut22222;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite=npink;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite=tpink;
	}
	void color_purple11()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play ();
		spurple.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo(GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite=cut3;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite=cut33;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite=cut333;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite=cut3333;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite=cut33333;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite=npurple;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite=tpurple;
	}
	/// <summary>
	/// Assigns only nalki and thread, so p1–p4 and dress keep whatever sprites they already show.
	/// </summary>
	void color_red11()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play ();
		sred.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo(GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f, "islocal", true));
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite=nred;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite=tred;
	}
	void color_yellow11()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play ();
		syellow.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo(GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite=cut4;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite=cut44;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite=cut444;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite=cut4444;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite=cut44444;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite=nyellow;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite=tyellow;
	}
	/// <summary>
	/// Disables the chalk button before anything else, so it cannot start this sequence again, then
	/// brings the chalking machine in.
	/// </summary>
	IEnumerator chalk_button_fun()
	{
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("chalk_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("chalk_button_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("chalk_button").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("chalk_button_border").GetComponent<SpriteRenderer> ().enabled = true;
		// A 0.01 s tween snaps the button's local z rotation back to 0 right after its animator is
		// stopped.
		iTween.RotateTo(GameObject.Find ("chalk_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.linear, "time", 0.01f, "islocal", true));
		iTween.MoveTo (GameObject.Find ("chalking_machine"), iTween.Hash ("x", -0.63f, "y", 3.13f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
		// The 2-second wait covers the 1-second move plus a 1-second pause before the marker sound
		// and the machine's animator start.
		yield return new WaitForSeconds(2);
		GameObject.Find ("markersound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("chalking_machine").GetComponent<Animator> ().enabled = true;
	}
	IEnumerator cut_button_fun()
	{
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("cut_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("cut_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("cut_button").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut_button_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("cut_button_border").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.RotateTo(GameObject.Find ("cut_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.linear, "time", 0.01f, "islocal", true));
		// Same target as the stitching machine below, (-0.63, 1.48) local, unlike the chalking
		// machine's y of 3.13.
		iTween.MoveTo (GameObject.Find ("cutting_machine"), iTween.Hash ("x", -0.63f, "y", 1.48f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
		yield return new WaitForSeconds(2);
		GameObject.Find ("cuttingsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("cutting_machine").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("cutter_blade").GetComponent<Animator> ().enabled = true;
	}
	IEnumerator stich_button_fun()
	{
		GameObject.Find("hit3").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("stich_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("stich_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("stich_button").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("stich_button_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("stich_button_border").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.RotateTo(GameObject.Find ("stich_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.linear, "time", 0.01f, "islocal", true));
		iTween.MoveTo (GameObject.Find ("stiching_machine"), iTween.Hash ("x", -0.63f, "y", 1.48f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
		yield return new WaitForSeconds(2);
		GameObject.Find ("stichsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("stiching_machine").GetComponent<Animator> ().enabled = true;
	}
	private IEnumerator OnTriggerEnter(Collider col) 
	{
		// The same script checks its own object name, so dot counting happens only on the copy
		// attached to chalking_machine.
		if (this.gameObject.transform.name == "chalking_machine" ) {
			Debug.Log ("chal rha hai");
			if (col.gameObject.transform.tag == "white_dot") {
				// Turning off the dot's collider means the same dot cannot trigger again and be
				// counted twice.
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				Debug.Log ("dot" + GameManager.Instance.white_dotcount);
				col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
				// Always true here, since the renderer was enabled on the line before.
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled == true) {
					// The count lives on GameManager.Instance rather than this component, so every
					// copy of this script sees it until Start or the completion below resets it.
					GameManager.Instance.white_dotcount++;
					Debug.Log ("dot2nd" + GameManager.Instance.white_dotcount);
				}
			}
		}
		// Runs on every trigger entry, not only dot hits; the count goes back to zero here, so a
		// later contact does not repeat the completion steps or re-enable the cut button.
		if (GameManager.Instance.white_dotcount>=111)
		{
			GameManager.Instance.white_dotcount = 0;
			GameObject.Find ("chalking_machine").GetComponent<Animator>().enabled=false;
			// The machine's own collider is also turned off before the wait below, so it stops
			// producing trigger entries.
			GameObject.Find ("chalking_machine").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("markersound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("comp").GetComponent<ParticleSystem>().Play ();
			GameObject.Find("stars").GetComponent<AudioSource>().Play ();
			iTween.MoveTo (GameObject.Find ("chalking_machine"), iTween.Hash ("x", -2.27f, "y", 7.13f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
			// The 1.5-second wait outlasts the 1-second move away, so colliders are re-enabled
			// only after the machine has left.
			yield return new WaitForSeconds (1.5f);
			// Re-enables colliders on "chalk_dot (1)" through "chalk_dot (111)", 111 objects, the
			// same number as the threshold above; each must be active or Find returns null.
			for (int a = 1; a < 112; a++) {
				GameObject.Find ("chalk_dot ("+a+")").GetComponent<BoxCollider> ().enabled = true;
			}
			GameObject.Find ("cut_button").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("cut_button").GetComponent<Animator> ().enabled = true;
		}
	}	
	/// <summary>
	/// Left empty; all timing in this class comes from coroutines and iTween tweens.
	/// </summary>
	void Update () {
	}
}
