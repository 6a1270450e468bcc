/*
 * Runs a garment-making scene in which a colour is chosen and then chalking, cutting and stitching
 * machines are driven by timed coroutines. Start fixes the camera aspect, shows a banner, plays
 * the welcome animation and sound, slides the grid in and zeroes the white-dot counter kept on
 * GameManager. Each colour handler activates its own selection object, arms the chalk button,
 * slides the grid further and swaps sprites. The chalking machine's trigger counts white dots on
 * GameManager, and at 144 it packs the machine away, re-enables the dot colliders and arms the cut
 * button. Every object is looked up by name with GameObject.Find on each call, so those names must
 * exist and be active in the scene or the lookup returns null and the call throws.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class stiching2 : MonoBehaviour {


	/// <summary>
	/// Four sets of five sprites. In each set the first four go to p1 to p4 and the fifth to
	/// "dress". Sets 1 to 4 are used by the blue, pink, purple and yellow handlers in that order.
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
	/// Colour pairs assigned to the "nalki" and "thread" renderers by the matching colour handler.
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
	/// Objects switched on by the matching colour handler; nothing in this class switches them off
	/// again.
	/// </summary>
	public GameObject sblue;
	public GameObject spink;
	public GameObject spurple;
	public GameObject syellow;
	public GameObject sred;
	// Use this for initialization
	
	IEnumerator Start () {

		// Sets the camera's width-to-height ratio to 1.5 (3:2) in place of the one derived from
		// the screen.
		Camera.main.aspect = 1.5f;

		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.Top);

		// Start returns IEnumerator, so Unity runs it as a coroutine and these waits space out the
		// intro: banner first, welcome one second later, grid one second after that.
		yield return new WaitForSeconds(1f);

		GameObject.Find("welcome").GetComponent<Animator>().enabled = true;
		GameObject.Find("callout").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		// With islocal true, x 4.12 is a position relative to the grid's parent, reached over one
		// second with a bouncing ease.
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("x",4.12f,"easetype",iTween.EaseType.easeInOutBounce,"time",1f,"islocal",true));

		// The counter lives on the shared GameManager, so a value left over from earlier use is
		// cleared here, two seconds after the scene starts.
		GameManager.Instance.white_dotcount=0;




	}

	/// <summary>
	/// The PlayerPrefs key "caltalia" chooses which scene number LoadingScene receives. A missing
	/// key reads as 0, which selects 9.
	/// </summary>
	void next1 ()
	{


		GameObject.Find("click1").GetComponent<AudioSource>().Play();

		if(PlayerPrefs.GetInt("caltalia")==1)

		{
			// The number goes into a field on LoadingScene before the load call, so it is already
			// set when the loading scene runs.
			LoadingScene.SceneNumber = 8;
			UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");



		}

		else

		{

			LoadingScene.SceneNumber = 9;
			UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");



		}

	} 

	/// <summary>
	/// Nothing in this class calls the colour handlers or the button coroutines, so they are
	/// reached by name from outside.
	/// </summary>
	void color_blue11 ()
	{
		
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
		// Shows the selection object for this colour. The chalk button is armed here, so chalking
		// can only start after a colour is picked.
		sblue.SetActive(true);


		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;

		GameObject.Find("chalk_button").GetComponent<Animator>().enabled= true;

		// Moves the grid from Start's x 4.12 to x 7 in half a second. The other colour handlers
		// use the same call.
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("x",7f,"easetype",iTween.EaseType.easeInOutBounce,"time",0.5f,"islocal",true));


		// Swaps in colour set 1 for the pieces and the dress. This handler leaves "nalki" and
		// "thread" unchanged.
		GameObject.Find("p1").GetComponent<SpriteRenderer> ().sprite = cut1;

		GameObject.Find("p2").GetComponent<SpriteRenderer> ().sprite = cut11;

		GameObject.Find("p3").GetComponent<SpriteRenderer> ().sprite = cut111;

		GameObject.Find("p4").GetComponent<SpriteRenderer> ().sprite = cut1111;

		GameObject.Find("dress").GetComponent<SpriteRenderer> ().sprite = cut11111;



	}

	void color_pink11 ()
	{
		
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
		spink.SetActive(true);
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;

		GameObject.Find("chalk_button").GetComponent<Animator>().enabled= true;

		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("x",7f,"easetype",iTween.EaseType.easeInOutBounce,"time",0.5f,"islocal",true));

		GameObject.Find("p1").GetComponent<SpriteRenderer> ().sprite = cut2;

		GameObject.Find("p2").GetComponent<SpriteRenderer> ().sprite = cut22;

		GameObject.Find("p3").GetComponent<SpriteRenderer> ().sprite = cut222;

		GameObject.Find("p4").GetComponent<SpriteRenderer> ().sprite = cut2222;

		GameObject.Find("dress").GetComponent<SpriteRenderer> ().sprite = cut22222;

		// The needle-area and thread renderers take the pink pair. The purple, red and yellow
		// handlers do the same with their own pair.
		GameObject.Find("nalki").GetComponent<SpriteRenderer> ().sprite = npink;

		GameObject.Find("thread").GetComponent<SpriteRenderer> ().sprite = tpink;





	}

	void color_purple11()
	{
		
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
		spurple.SetActive(true);
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;

		GameObject.Find("chalk_button").GetComponent<Animator>().enabled= true;

		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("x",7f,"easetype",iTween.EaseType.easeInOutBounce,"time",0.5f,"islocal",true));

		GameObject.Find("p1").GetComponent<SpriteRenderer> ().sprite = cut3;

		GameObject.Find("p2").GetComponent<SpriteRenderer> ().sprite = cut33;

		GameObject.Find("p3").GetComponent<SpriteRenderer> ().sprite = cut333;

		GameObject.Find("p4").GetComponent<SpriteRenderer> ().sprite = cut3333;

		GameObject.Find("dress").GetComponent<SpriteRenderer> ().sprite = cut33333;

		GameObject.Find("nalki").GetComponent<SpriteRenderer> ().sprite = npurple;

		GameObject.Find("thread").GetComponent<SpriteRenderer> ().sprite = tpurple;





	}

	void color_red11 ()
	{
		
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
		sred.SetActive(true);
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;

		GameObject.Find("chalk_button").GetComponent<Animator>().enabled= true;

		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("x",7f,"easetype",iTween.EaseType.easeInOutBounce,"time",0.5f,"islocal",true));

		GameObject.Find("nalki").GetComponent<SpriteRenderer> ().sprite = nred;

		GameObject.Find("thread").GetComponent<SpriteRenderer> ().sprite = tred;





	}

	void color_yellow11 ()
	{
		
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
		syellow.SetActive(true);
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=true;

		GameObject.Find("chalk_button").GetComponent<Animator>().enabled= true;

		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("x",7f,"easetype",iTween.EaseType.easeInOutBounce,"time",0.5f,"islocal",true));

		GameObject.Find("p1").GetComponent<SpriteRenderer> ().sprite = cut4;

		GameObject.Find("p2").GetComponent<SpriteRenderer> ().sprite = cut44;

		GameObject.Find("p3").GetComponent<SpriteRenderer> ().sprite = cut444;

		GameObject.Find("p4").GetComponent<SpriteRenderer> ().sprite = cut4444;

		GameObject.Find("dress").GetComponent<SpriteRenderer> ().sprite = cut44444;


		GameObject.Find("nalki").GetComponent<SpriteRenderer> ().sprite = nyellow;

		GameObject.Find("thread").GetComponent<SpriteRenderer> ().sprite = tyellow;
					







	}
	

	IEnumerator chalk_button_fun ()
	{

		// Each machine coroutine follows the same pattern: play the hit effect and click, disable
		// and hide the button, show its border, move the machine, wait, then start the sound and
		// animation.
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play ();

		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		// Turning off the button component and its animator keeps a second press from restarting
		// the sequence while it runs.
		GameObject.Find("chalk_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("chalk_button").GetComponent<Animator>().enabled= false;
		GameObject.Find("chalk_button_border").GetComponent<Animator>().enabled= false;

		GameObject.Find("chalk_button").GetComponent<SpriteRenderer>().enabled= false;

		GameObject.Find("chalk_button_border").GetComponent<SpriteRenderer>().enabled= true;

		// Rotating to z 0 over 0.01 seconds snaps the button upright, removing any tilt its
		// stopped animator left behind.
		iTween.RotateTo (GameObject.Find ("chalk_button"), iTween.Hash ("z",0f, "easetype", iTween.EaseType.linear, "time", .01f, "islocal", true));

		// Moves the machine to local (-0.63, 3.13) over one second. The two-second wait below
		// covers the move plus one more second before the sound and animation begin.
		iTween.MoveTo(GameObject.Find("chalking_machine"),iTween.Hash("x",-0.63f,"y",3.13f,"easetype",iTween.EaseType.linear,"time",1f,"islocal",true));
						yield return new WaitForSeconds(2f);
		GameObject.Find("markersound").GetComponent<AudioSource>().Play();


		GameObject.Find("chalking_machine").GetComponent<Animator>().enabled= true;







	}





	 IEnumerator cut_button_fun ()
	{

		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play ();

		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("cut_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cut_button").GetComponent<Animator>().enabled= false;

		GameObject.Find("cut_button").GetComponent<SpriteRenderer>().enabled= false;

		GameObject.Find("cut_button_border").GetComponent<Animator>().enabled= false;

		GameObject.Find("cut_button_border").GetComponent<SpriteRenderer>().enabled= true;
		iTween.RotateTo (GameObject.Find ("cut_button"), iTween.Hash ("z",0f, "easetype", iTween.EaseType.linear, "time", .01f, "islocal", true));

		// Same pattern as chalking, but the cutting machine stops lower, at y 1.48.
		iTween.MoveTo(GameObject.Find("cutting_machine"),iTween.Hash("x",-0.63f,"y",1.48f,"easetype",iTween.EaseType.linear,"time",1f,"islocal",true));
						yield return new WaitForSeconds(2f);
		 GameObject.Find("cuttingsound").GetComponent<AudioSource>().Play();

		GameObject.Find("cutting_machine").GetComponent<Animator>().enabled= true;

		// The blade has its own animator, started together with the machine's.
		GameObject.Find("cutter_blade").GetComponent<Animator>().enabled= true;






	}


	IEnumerator stich_button_fun ()
	{

		GameObject.Find("hit3").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("stich_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("stich_button").GetComponent<Animator>().enabled= false;

		GameObject.Find("stich_button").GetComponent<SpriteRenderer>().enabled= false;
		GameObject.Find("stich_button_border").GetComponent<Animator>().enabled= false;

		GameObject.Find("stich_button_border").GetComponent<SpriteRenderer>().enabled= true;



		iTween.RotateTo (GameObject.Find ("stich_button"), iTween.Hash ("z",0f, "easetype", iTween.EaseType.linear, "time", .01f, "islocal", true));

		// The stitching machine goes to the same point as the cutting machine, (-0.63, 1.48).
		iTween.MoveTo(GameObject.Find("stiching_machine"),iTween.Hash("x",-0.63f,"y",1.48f,"easetype",iTween.EaseType.linear,"time",1f,"islocal",true));
						yield return new WaitForSeconds(2f);

		GameObject.Find("stichsound").GetComponent<AudioSource>().Play();
		GameObject.Find("stiching_machine").GetComponent<Animator>().enabled= true;








	}

	 /// <summary>
	 /// Unity runs this as a coroutine because it returns IEnumerator. The completion branch is
	 /// checked on every trigger, not only for the chalking machine, so any object carrying this
	 /// script can start it when the count reaches 144; it sets the count back to zero.
	 /// </summary>
	 IEnumerator OnTriggerEnter(Collider col)
	{


	// The name check lets only an object called "chalking_machine" count dots. Other objects
	// carrying this script skip straight to the completion test.
	if(gameObject.transform.name=="chalking_machine")

		{

			Debug.Log("chal rha hai");


			if(col.gameObject.transform.tag=="white_dot")
			{


				// Disabling the dot's collider means a dot entered twice is counted once.
				col.gameObject.GetComponent<BoxCollider>().enabled=false;


				Debug.Log("dot"+GameManager.Instance.white_dotcount);

				// Showing the dot's sprite marks it as chalked; the count below increases after
				// this.
				col.gameObject.GetComponent<SpriteRenderer>().enabled=true;



				if(col.gameObject.GetComponent<SpriteRenderer>().enabled== true)
				{
					GameManager.Instance.white_dotcount++;
					Debug.Log("dot2nd"+GameManager.Instance.white_dotcount);

				}
			}




		}
		

		if(GameManager.Instance.white_dotcount>=144)
		{
			// Resetting the count stops further triggers from re-entering the completion branch
			// and replaying the effects.
			GameManager.Instance.white_dotcount=0;
			// Stops the machine animation and, below, the marker sound that chalk_button_fun
			// started.
			GameObject.Find("chalking_machine").GetComponent<Animator>().enabled= false;

			// Disabling the machine's collider stops it counting more dots.
			GameObject.Find("chalking_machine").GetComponent<BoxCollider>().enabled=false;

			GameObject.Find("markersound").GetComponent<AudioSource>().Stop();

			GameObject.Find("comp").GetComponent<ParticleSystem>().Play();

			GameObject.Find("stars").GetComponent<AudioSource>().Play();

			// Moves the machine away to local (-2.27, 7.13) over one second. The 1.5-second wait
			// that follows lets the move finish before the dots and the cut button change.
			iTween.MoveTo(GameObject.Find("chalking_machine"),iTween.Hash("x",-2.27f,"y",7.13f,"easetype",iTween.EaseType.linear,"time",1f,"islocal",true));

			yield return new WaitForSeconds(1.5f);


			// a runs from 1 to 144, so this turns on the collider of each object named "chalk_dot
			// (1)" through "chalk_dot (144)", the same number as the completion threshold. If one
			// name is missing, Find returns null and the loop stops with an exception.
			for(int a=1;a<145;a++){



				GameObject.Find("chalk_dot ("+a+")").GetComponent<BoxCollider>().enabled=true;

			}

			// Arms the cut button, the same way the colour handlers arm the chalk button, so
			// cutting follows a finished chalking.
			GameObject.Find("cut_button").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("cut_button").GetComponent<Animator>().enabled= true;








		}







	



	}
	// Update is called once per frame
	void Update () {





	}
}
