/*
 * Runs a scene as a chain of staged steps driven by handlers and coroutines. Start plays the
 * welcome animation and slides the grid in. A colour handler then swaps in that colour's sprites
 * and enables the chalk button, and each button coroutine moves its machine into place and starts
 * its animation two seconds later. Chalking progress is kept in
 * GameManager.Instance.white_dotcount, which OnTriggerEnter raises once per white dot the chalking
 * machine touches; at 133 it resets the count, restores the dot colliders and enables the cut
 * button. next1 leaves through LoadingScene, picking the target number from a stored preference.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class stiching1 : MonoBehaviour {


	/// <summary>
	/// Five sprites per colour set: the first four go to p1 to p4 and the fifth to dress. Digits 1,
	/// 2, 3 and 4 are used by the blue, pink, purple and yellow handlers.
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
	 /// Sprites for nalki and thread, one pair per colour; there is no blue pair, so the blue
	 /// handler leaves those two sprites as they are.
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
	 /// Kept as direct references because GameObject.Find returns only active objects, so anything
	 /// switched on later with SetActive cannot be looked up by name.
	 /// </summary>
	 public GameObject sblue;
	 public GameObject spink;
	 public GameObject spurple;
	 public GameObject syellow;
	 public GameObject sred;


	// Use this for initialization
	IEnumerator Start () {

		// Forces a 3:2 aspect on the main camera whatever the screen shape, so projection uses
		// this ratio rather than the window's.
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BottomLeft);
		// Start returns IEnumerator, so Unity runs it as a coroutine: one second before the
		// welcome animation, another before the grid moves.
		yield return new WaitForSeconds (1f);
		GameObject.Find ("welcome").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("callout").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		// Slides the grid to local x 4.12 over one second; every colour handler later pushes it on
		// to x 7 in half that time.
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 4.12f, "easetype", iTween.EaseType.easeInOutBounce,
			"time", 1f, "islocal", true));
		// The count lives on GameManager.Instance rather than on this object, so it is cleared
		// here or a stale value would carry into the completion check in OnTriggerEnter.
		GameManager.Instance.white_dotcount = 0;


	}
	

	void next1()
	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();

		// PlayerPrefs.GetInt gives 0 for a missing key, so without the stored flag the player goes
		// to scene number 9; only a stored 1 selects 8. The number reaches LoadingScene through
		// its static field before that scene loads.
		if (PlayerPrefs.GetInt ("caltalia") == 1) {

			LoadingScene.SceneNumber = 8;
			SceneManager.LoadScene ("LoadingScene");
		} else {

			LoadingScene.SceneNumber = 9;
			SceneManager.LoadScene ("LoadingScene");
		}

	}

	/// <summary>
	/// Each colour handler shares one prologue: click sound, its colour object activated, chalk
	/// button clickable and animated, grid moved to x 7. They differ only in which sprites they
	/// swap; blue changes p1 to p4 and dress but not nalki or thread.
	/// </summary>
	void color_blue11()

	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		sblue.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce,
			"time", 0.5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite = cut1;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut11;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut111;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut1111;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut11111;

	}
	void color_pink11()

	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		spink.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce,
			"time", 0.5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite = cut2;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut22;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut222;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut2222;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut22222;
		// Pink, purple and yellow also set nalki and thread to their colour's pair.
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = npink;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tpink;

	}
	void color_purple11()

	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		spurple.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce,
			"time", 0.5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite = cut3;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut33;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut333;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut3333;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut33333;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = npurple;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tpurple;

	}
	/// <summary>
	/// Red swaps only nalki and thread; p1 to p4 and dress keep whatever sprites they already show.
	/// </summary>
	void color_red11()

	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		sred.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce,
			"time", 0.5f, "islocal", true));
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = nred;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tred;

	}
	void color_yellow11()

	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		syellow.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce,
			"time", 0.5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite = cut4;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut44;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut444;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut4444;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut44444;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = nyellow;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tyellow;
	}

	/// <summary>
	/// Each button coroutine follows one pattern: turn off the button's click, animator and sprite
	/// so it cannot fire again, show its border, snap its rotation to zero, move the machine in
	/// over one second, then two seconds later start its sound and animation.
	/// </summary>
	IEnumerator chalk_button_fun()
	{
		GameObject.Find ("hit1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("chalk_button_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("chalk_button").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("chalk_button_border").GetComponent<SpriteRenderer> ().enabled = true;

		// Disabling an Animator freezes the transform wherever the animation left it, so the
		// rotation is reset explicitly.
		iTween.RotateTo (GameObject.Find ("chalk_button"), iTween.Hash ("z",0f, "easetype", iTween.EaseType.linear,
			"time", 0.01f, "islocal", true));
		iTween.MoveTo (GameObject.Find ("chalking_machine"), iTween.Hash ("x", -0.63f, 
			"y", 3.13f,"easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
		// Two seconds covers the one-second move plus a pause, so sound and animation begin after
		// the machine has arrived.
		yield return new WaitForSeconds (2f);
		GameObject.Find ("markersound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("chalking_machine").GetComponent<Animator> ().enabled = true;

	}

	/// <summary>
	/// Same sequence as the chalk step for the cutting machine, which also starts cutter_blade's
	/// animator.
	/// </summary>
	IEnumerator cut_button_fun()
	{
		GameObject.Find ("hit2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("cut_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("cut_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("cut_button").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut_button_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("cut_button_border").GetComponent<SpriteRenderer> ().enabled = true;

		iTween.RotateTo (GameObject.Find ("cut_button"), iTween.Hash ("z",0f, "easetype", iTween.EaseType.linear,
			"time", 0.01f, "islocal", true));
		iTween.MoveTo (GameObject.Find ("cutting_machine"), iTween.Hash ("x", -0.63f, 
			"y", 1.48f,"easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find ("cuttingsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("cutting_machine").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("cutter_blade").GetComponent<Animator> ().enabled = true;

	}

	IEnumerator stich_button_fun()
	{
		GameObject.Find ("hit3").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("stich_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("stich_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("stich_button").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("stich_button_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("stich_button_border").GetComponent<SpriteRenderer> ().enabled = true;

		iTween.RotateTo (GameObject.Find ("stich_button"), iTween.Hash ("z",0f, "easetype", iTween.EaseType.linear,
			"time", 0.01f, "islocal", true));
		// stiching_machine goes to the same local spot as the cutting machine, (-0.63, 1.48); the
		// chalking machine stops higher, at y 3.13.
		iTween.MoveTo (GameObject.Find ("stiching_machine"), iTween.Hash ("x", -0.63f, 
			"y", 1.48f,"easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find ("stichsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("stiching_machine").GetComponent<Animator> ().enabled = true;

	}

	/// <summary>
	/// Returning IEnumerator makes Unity run this as a coroutine, which allows the pause before the
	/// colliders return. Only the copy on the object named chalking_machine counts dots, but a copy
	/// on any object runs the completion check below.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col)
	{
		if (this.gameObject.transform.name == "chalking_machine") {
			Debug.Log ("chal rha hai");
			if (col.gameObject.transform.tag == "white_dot") 
			{
				// Turning the dot's collider off first means that dot cannot trigger again and be
				// counted twice; it stays off until the completion block restores it.
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				Debug.Log ("dot" + GameManager.Instance.white_dotcount);
				col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled) {
					GameManager.Instance.white_dotcount = GameManager.Instance.white_dotcount + 1;
					Debug.Log ("dot2nd" + GameManager.Instance.white_dotcount);
				}
					
			}
		} 


		// 133 is also the number of chalk_dot objects the loop below re-enables, from chalk_dot
		// (1) to chalk_dot (133).
		if (GameManager.Instance.white_dotcount >= 133) {
			// The count goes back to zero, so no further trigger of any copy of this script reaches
			// the completion block and repeats the particles, sound and unlock.
			GameManager.Instance.white_dotcount = 0;
			GameObject.Find ("chalking_machine").GetComponent<Animator> ().enabled = false;
			// The machine's collider is turned off so it counts no more dots.
			GameObject.Find ("chalking_machine").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("markersound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("chalking_machine"), iTween.Hash ("x", -2.27f, 
				"y", 7.13f,"easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
			// The colliders and the cut button come back only after this 1.5 s pause, half a
			// second after the machine's one-second exit move ends.
			yield return new WaitForSeconds (1.5f);
			// a runs from 1 to 133 inclusive. If any of those names is absent, Find returns null
			// and the call throws, ending the coroutine before the cut button is enabled.
			for (int a = 1; a < 134; a++)
			{
				GameObject.Find ("chalk_dot ("+a+")").GetComponent<BoxCollider> ().enabled = true;
			}
			// Making the cut button clickable and animated is what opens the cutting step.
			GameObject.Find ("cut_button").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("cut_button").GetComponent<Animator> ().enabled = true;
		}

	}
		

	/// <summary>
	/// Empty; all work comes from Start, the handlers and trigger events.
	/// </summary>
	void Update () {

	}
}
