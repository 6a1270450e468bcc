/*
 * Runs a scene where picking a colour swaps sprites on objects such as p1 to p4, dress, nalki and
 * thread, and unlocks the chalk button. The chalk, cut and stitch coroutines each switch off their
 * own button, slide the matching machine into place, and two seconds later start its sound and
 * Animator. While the object named chalking_machine carries this script, its trigger contacts mark
 * white dots and count them in the shared GameManager.Instance.white_dotcount. Reaching 127 marks
 * ends the chalking, re-arms the dots and unlocks the cut button. next1 leaves through
 * LoadingScene with a scene number picked from a saved setting.
 */
using UnityEngine;
using System.Collections;
public class stiching5 : MonoBehaviour
{
	/// <summary>
	/// Digit 1 is blue, 2 pink, 3 purple and 4 yellow; one to five repeats of the digit go to p1,
	/// p2, p3, p4 and dress in that order, for example cut222 goes on p3 when purple is picked.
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
	/// n-prefixed sprites go on nalki and t-prefixed ones on thread, set by the pink, purple, red
	/// and yellow methods.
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
	/// Each colour method activates only its own one of these objects.
	/// </summary>
	public GameObject sblue;
	public GameObject spink;
	public GameObject spurple;
	public GameObject syellow;
	public GameObject sred;


	IEnumerator Start ()
	{
		// Fixes the main camera at a 3:2 width-to-height ratio whatever the screen shape.
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
		yield return new WaitForSeconds (1f);
		GameObject.Find("welcome").GetComponent<Animator>().enabled=true;
		GameObject.Find("callout").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		// Slides grid to local x 4.12 over 1 s; any colour method later pushes it on to x 7 in 0.5
		// s.
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("x", 4.12f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1f,"islocal",true));
		// Clears any dot count left from earlier play, but only after both one-second waits have
		// passed.
		GameManager.Instance.white_dotcount=0;
		
	}
	void next1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		// GetInt gives 0 for a missing key, so only a stored 1 picks scene 8; any other value,
		// including no value at all, picks 9.
		if (PlayerPrefs.GetInt ("caltalia") == 1) {
			LoadingScene.SceneNumber = 8;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
		} else {
			LoadingScene.SceneNumber = 9;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
		}
	}
	void color_blue11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		sblue.SetActive(true);
		// Enabling both the button script and its Animator is what opens the chalk step;
		// chalk_button_fun switches them off again.
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("chalk_button").GetComponent<Animator>().enabled=true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f,"islocal",true));
		GameObject.Find("p1").GetComponent<SpriteRenderer>().sprite = cut1;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut11;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut111;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut1111;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut11111;

		
	}
	void color_pink11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		spink.SetActive(true);
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("chalk_button").GetComponent<Animator>().enabled=true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f,"islocal",true));
		GameObject.Find("p1").GetComponent<SpriteRenderer>().sprite = cut2;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut22;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut222;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut2222;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut22222;
		// Pink, purple and yellow also swap nalki and thread, which the blue method leaves as they
		// are.
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = npink;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tpink;

	}
	void color_purple11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		spurple.SetActive(true);
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("chalk_button").GetComponent<Animator>().enabled=true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f,"islocal",true));
		GameObject.Find("p1").GetComponent<SpriteRenderer>().sprite = cut3;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut33;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut333;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut3333;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut33333;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = npurple;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tpurple;


		
	}
	void color_red11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		// Same chalk unlock and grid move as the other colour methods.
		sred.SetActive(true);
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("chalk_button").GetComponent<Animator>().enabled=true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f,"islocal",true));
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = nred;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tred;

		
	}
	void color_yellow11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		syellow.SetActive(true);
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("chalk_button").GetComponent<Animator>().enabled=true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("x", 7f, "easetype", iTween.EaseType.easeInOutBounce, "time", 0.5f,"islocal",true));
		GameObject.Find("p1").GetComponent<SpriteRenderer>().sprite = cut4;
		GameObject.Find ("p2").GetComponent<SpriteRenderer> ().sprite = cut44;
		GameObject.Find ("p3").GetComponent<SpriteRenderer> ().sprite = cut444;
		GameObject.Find ("p4").GetComponent<SpriteRenderer> ().sprite = cut4444;
		GameObject.Find ("dress").GetComponent<SpriteRenderer> ().sprite = cut44444;
		GameObject.Find ("nalki").GetComponent<SpriteRenderer> ().sprite = nyellow;
		GameObject.Find ("thread").GetComponent<SpriteRenderer> ().sprite = tyellow;

		
	}
	IEnumerator chalk_button_fun ()
	{
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		// Switches off the button's script, Animator and sprite and shows its border sprite in its
		// place.
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("chalk_button").GetComponent<Animator>().enabled=false;
		GameObject.Find("chalk_button_border").GetComponent<Animator>().enabled=false;
		GameObject.Find("chalk_button").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("chalk_button_border").GetComponent<SpriteRenderer>().enabled=true;
		// With the Animator now off, this settles the button at local z rotation 0 within 0.01 s.
		iTween.RotateTo(GameObject.Find("chalk_button"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.linear, "time", 0.01f,"islocal",true));
		// The move takes 1 s, so the 2 s wait below gives the machine a further second at rest
		// before its sound and Animator start.
		iTween.MoveTo(GameObject.Find("chalking_machine"), iTween.Hash("x", -0.63f, "y", 3.13f, "easetype", iTween.EaseType.linear, "time", 1f,"islocal",true));
		yield return new WaitForSeconds(2);
		GameObject.Find("markersound").GetComponent<AudioSource>().Play();
		GameObject.Find("chalking_machine").GetComponent<Animator>().enabled=true;
	}
	IEnumerator cut_button_fun ()
	{	
		GameObject.Find ("hit2").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("cut_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cut_button").GetComponent<Animator>().enabled=false;
		GameObject.Find("cut_button").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("cut_button_border").GetComponent<Animator>().enabled=false;
		GameObject.Find("cut_button_border").GetComponent<SpriteRenderer>().enabled=true;
		iTween.RotateTo(GameObject.Find("cut_button"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.linear, "time", 0.01f,"islocal",true));
		// Cutting and stitching machines both stop at x -0.63, y 1.48, lower than the chalking
		// machine's y 3.13.
		iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash("x", -0.63f, "y", 1.48f, "easetype", iTween.EaseType.linear, "time", 1f,"islocal",true));
		yield return new WaitForSeconds(2);
		GameObject.Find("cuttingsound").GetComponent<AudioSource>().Play();
		GameObject.Find("cutting_machine").GetComponent<Animator>().enabled=true;
		GameObject.Find("cutter_blade").GetComponent<Animator>().enabled=true;
	}
	IEnumerator stich_button_fun ()
	{
		GameObject.Find ("hit3").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		// Same sequence as the chalk and cut coroutines, with hit3 particles and stichsound.
		GameObject.Find("stich_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("stich_button").GetComponent<Animator>().enabled=false;
		GameObject.Find("stich_button").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("stich_button_border").GetComponent<Animator>().enabled=false;
		GameObject.Find("stich_button_border").GetComponent<SpriteRenderer>().enabled=true;
		iTween.RotateTo(GameObject.Find("stich_button"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.linear, "time", 0.01f,"islocal",true));
		iTween.MoveTo(GameObject.Find("stiching_machine"), iTween.Hash("x", -0.63f, "y", 1.48f, "easetype", iTween.EaseType.linear, "time", 1f,"islocal",true));
		yield return new WaitForSeconds(2);
		GameObject.Find("stichsound").GetComponent<AudioSource>().Play();
		GameObject.Find("stiching_machine").GetComponent<Animator>().enabled=true;
	}
	/// <summary>
	/// Returning IEnumerator makes Unity run this trigger message as a coroutine, which is what
	/// allows the 1.5 s wait in the completion block.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col)
	{
		// Dots are counted only when this script sits on the object named chalking_machine; on
		// other objects only the completion check below runs.
		if (gameObject.transform.name == "chalking_machine") {
			print ("chal rha hai");
			if (col.gameObject.transform.tag == "white_dot") {
				// Switching off the dot's collider lets each dot count once, however often the
				// machine touches it again.
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				print ("dot" + GameManager.Instance.white_dotcount);
				// The shown sprite is the visible chalk mark on that dot.
				col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;

				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled) {
					GameManager.Instance.white_dotcount = GameManager.Instance.white_dotcount + 1;
					print ("dot2nd" + GameManager.Instance.white_dotcount);
				}
			}
		}

		// Checked on every trigger entry, not just dot hits; the count goes back to zero here, so
		// a later contact does not re-run this whole completion block.
		if (GameManager.Instance.white_dotcount >= 127) {
			GameManager.Instance.white_dotcount = 0;
			GameObject.Find ("chalking_machine").GetComponent<Animator> ().enabled = false;
			GameObject.Find("chalking_machine").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("markersound").GetComponent<AudioSource>().Stop();
			GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
			GameObject.Find("stars").GetComponent<AudioSource>().Play();
			iTween.MoveTo(GameObject.Find ("chalking_machine"), iTween.Hash ("x", -2.27f, "y", 7.13f, "easetype", iTween.EaseType.linear, "time", 1f,"islocal",true));
			// Waits until the 1 s exit move is over before the dots are re-armed.
			yield return new WaitForSeconds (1.5f);
			// a runs from 1 to 127, restoring colliders on chalk_dot (1) through chalk_dot (127)
			// so the dots can be counted on a later pass; if a name is absent, Find returns null
			// and the GetComponent call throws.
			for(int a = 1;a<128;a++ )
			{
				GameObject.Find ("chalk_dot ("+a+")").GetComponent<BoxCollider> ().enabled = true;
			}
			// The cut step opens only here, after chalking completes.
			GameObject.Find("cut_button").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("cut_button").GetComponent<Animator>().enabled=true;
		}
		
		
		
	}
	void Update ()
	{

	}


}
