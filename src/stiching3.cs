/*
 * Runs a dress-making scene. Start fixes the camera aspect, shows a bottom banner, then plays an
 * intro animation and sound before sliding the colour grid into place. Each colour method enables
 * the chalk button and applies that colour's sprites. The chalk, cut and stitch coroutines each
 * retire their button, move a machine into position and then start its sound and animation. The
 * trigger handler tallies chalk dots in GameManager's shared counter and, at 116, parks the
 * chalking machine and unlocks the cut button, so chalking has to finish before cutting can start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class stiching3 : MonoBehaviour {
	/// <summary>
	/// In each name the digit picks the colour set (1 blue, 2 pink, 3 purple, 4 yellow) and the
	/// number of repeats picks the target: one for p1, two for p2, three for p3, four for p4, five
	/// for dress.
	/// </summary>
	public Sprite cut1, cut11, cut111, cut1111, cut11111,
	cut2, cut22, cut222, cut2222, cut22222,
	cut3, cut33, cut333, cut3333, cut33333,
	cut4, cut44, cut444, cut4444, cut44444;

	/// <summary>
	/// The n sprites go on the nalki object and the t sprites on the thread object, one pair per
	/// colour; blue sets neither.
	/// </summary>
	public Sprite npink,npurple,nred,nyellow;
	public Sprite tpink,tpurple,tred,tyellow;

	/// <summary>
	/// Each colour method activates exactly one of these five objects.
	/// </summary>
	public GameObject sblue,spink,spurple,syellow,sred;
	// Use this for initialization
	IEnumerator Start () {
		// An aspect of 1.5 gives a 3:2 view whatever the device screen is.
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.bottom_center);
		// Each one-second wait staggers the intro: the welcome animation and callout start one
		// second in, and the grid slide starts one second after that.
		yield return new WaitForSeconds(1f);
		GameObject.Find ("welcome").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("callout").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds(1f);
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 4.12f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1f, "islocal", true));
		// The shared dot counter is cleared here so dots counted in an earlier visit cannot bring
		// the chalking step closer to its 116 threshold.
		GameManager.Instance.white_dotcount = 0;
	
	}

	/// <summary>
	/// Both branches load the same LoadingScene; only the SceneNumber value, set just before
	/// LoadScene, differs.
	/// </summary>
	void next1(){
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		// The stored "caltalia" flag decides the route: a value of 1 sends loading to scene 8, and
		// any other value, including a missing key which reads as 0, sends it to scene 9.
		if (PlayerPrefs.GetInt ("caltalia") == 1) {
			LoadingScene.SceneNumber = 8;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");     }
        else
            {
                LoadingScene.SceneNumber = 9;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
            }

    

	}
	/// <summary>
	/// Every colour method shares the same preamble: click sound, its colour object turned on,
	/// chalk button made clickable and animated, and the grid moved to local x 7 in half a second
	/// (Start left it at 4.12).
	/// </summary>
	void color_blue11(){
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		sblue.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", .5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite = cut1;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut11;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut111;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut1111;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut11111;
	}
	void color_pink11(){
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		spink.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", .5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite = cut2;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut22;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut222;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut2222;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut22222;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = npink;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tpink;
	}
	void color_purple11(){
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		spurple.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", .5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite = cut3;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut33;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut333;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut3333;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut33333;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = npurple;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tpurple;
	}
	/// <summary>
	/// Red swaps only the nalki and thread sprites, so p1 to p4 and dress keep whatever sprites
	/// they already had.
	/// </summary>
	void color_red11(){
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		sred.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", .5f, "islocal", true));
	
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = nred;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tred;
	}
	void color_yellow11(){
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		syellow.SetActive (true);
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", .5f, "islocal", true));
		GameObject.Find ("p1").GetComponent<SpriteRenderer> ().sprite = cut4;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut44;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut444;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut4444;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut44444;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = nyellow;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tyellow;
	}
	/// <summary>
	/// Started as a coroutine. The body up to the yield runs at once, and the machine's sound and
	/// Animator start two seconds later.
	/// </summary>
	IEnumerator chalk_button_fun()
	{
		GameObject.Find ("hit1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		// Turning off the tk2dButton first stops the button from starting this sequence again
		// while it is running.
		GameObject.Find ("chalk_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("chalk_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("chalk_button_border").GetComponent<Animator> ().enabled = false;
		// The button's own sprite is hidden and its border sprite shown, with both Animators
		// stopped, so the button looks used.
		GameObject.Find ("chalk_button").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("chalk_button_border").GetComponent<SpriteRenderer> ().enabled = true;
		// A 0.01 s rotation back to z 0 levels the button after its Animator stops, in case the
		// animation left it tilted.
		iTween.RotateTo (GameObject.Find ("chalk_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.linear, "time", .01f, "islocal", true));
		// The one-second move finishes well within the two-second wait, so the marker sound begins
		// one second after the machine arrives at (-0.63, 3.13).
		iTween.MoveTo (GameObject.Find ("chalking_machine"), iTween.Hash ("x", -.63f, "y", 3.13f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find ("markersound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("chalking_machine").GetComponent<Animator> ().enabled = true;

	}
	/// <summary>
	/// Follows the same pattern as the chalk step but uses hit2, cut_button and cutting_machine.
	/// The cutter_blade Animator is started together with the machine's.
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
		iTween.RotateTo (GameObject.Find ("cut_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.linear, "time", .01f, "islocal", true));
		// The cutting machine stops at y 1.48, lower than the chalking machine's y 3.13.
		iTween.MoveTo (GameObject.Find ("cutting_machine"), iTween.Hash ("x", -.63f, "y", 1.48f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find ("cuttingsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("cutting_machine").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("cutter_blade").GetComponent<Animator> ().enabled = true;

	}
	/// <summary>
	/// Repeats the cut sequence with the stitch objects, moving stiching_machine to the same point
	/// (-0.63, 1.48).
	/// </summary>
	IEnumerator stich_button_fun()
	{
		GameObject.Find ("hit3").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("stich_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("stich_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("stich_button").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("stich_button_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("stich_button_border").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.RotateTo (GameObject.Find ("stich_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.linear, "time", .01f, "islocal", true));
		iTween.MoveTo (GameObject.Find ("stiching_machine"), iTween.Hash ("x", -.63f, "y", 1.48f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find ("stichsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("stiching_machine").GetComponent<Animator> ().enabled = true;
	
	}
	/// <summary>
	/// Unity runs OnTriggerEnter as a coroutine because it returns IEnumerator. Dots are counted
	/// only when this script sits on the object named chalking_machine, but the threshold check
	/// below runs for every instance.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col)
	{
		if (this.gameObject.transform.name == "chalking_machine") {
			Debug.Log ("chal rha hai");
			if (col.gameObject.transform.tag == "white_dot") {
				// Turning off the dot's BoxCollider first means each white_dot can raise the count
				// only once, even if the machine passes over it again.
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				Debug.Log ("dot" + GameManager.Instance.white_dotcount);
				col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
				// The renderer was enabled on the line before, so this test passes and every newly
				// hit dot adds one.
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled) {
					GameManager.Instance.white_dotcount++;
					Debug.Log ("dot2nd" + GameManager.Instance.white_dotcount);
				}
			}
		}
		// The threshold of 116 matches the loop below, which re-arms dots 1 to 116. For example,
		// the 116th distinct dot hit brings the count from 115 to 116 and starts the completion
		// steps.
		if (GameManager.Instance.white_dotcount >=116) {
			// The count goes back to zero before the yield, so no later trigger can run this
			// completion block a second time.
			GameManager.Instance.white_dotcount = 0;
			GameObject.Find ("chalking_machine").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("chalking_machine").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("markersound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("chalking_machine"), iTween.Hash ("x", -2.27f, "y", 7.13f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
			// The 1.5 s wait lets the one-second move away finish before the dot colliders are
			// turned back on.
			yield return new WaitForSeconds (1.5f);
			// Looks up each dot by its exact name, from "chalk_dot (1)" to "chalk_dot (116)", and
			// turns its collider back on. The dot sprites made visible during chalking stay
			// visible.
			for (int i = 1; i < 117; i++) {
				GameObject.Find ("chalk_dot ("+i+")").GetComponent<BoxCollider>().enabled = true;
			
			}
			// Unlocking the cut button only at this point is what puts cutting after chalking.
			GameObject.Find ("cut_button").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("cut_button").GetComponent<Animator> ().enabled = true;
		}
	}
	// Update is called once per frame
	void Update () {
	

	}
}
