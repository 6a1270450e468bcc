/*
 * Runs a dress-up screen: a character (object "body" with "girl_face" attached) is shown, and the
 * player picks a crown, dress, necklace or earrings from sliding panels. Category buttons call the
 * four *_btn_fun methods, which zoom the body and slide one category grid into view while parking
 * the others. Grid buttons call the *_grid(s)_fun methods with an index to show one sub-grid, and
 * item buttons call crown_fun, dress_fun, earing_fun or meck_fun to swap a sprite from the
 * matching array. Every object is looked up by name with GameObject.Find on each call, so the
 * scene names must match exactly and the objects must be active.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds no state between calls apart from the four sprite arrays; which panel is shown lives only
/// in the scene objects' positions. Throughout, local x 4.14 is the shown slot for a panel and
/// local x 7 is where panels are parked.
/// </summary>
public class dressup1 : MonoBehaviour {

	 
	 
	 
	/// <summary>
	/// Crown sprites indexed by crown_fun's argument, so each crown button must pass a value from 0
	/// to crowns.Length - 1 or the array access throws.
	/// </summary>
	public Sprite[] crowns;
	 
	 	
	 
	 /// <summary>
	 /// Dress sprites chosen by dress_fun's index, with the same 0 to Length - 1 range rule as the
	 /// other sprite arrays.
	 /// </summary>
	 public Sprite[] dresses;
	 
	 	
	 
	 /// <summary>
	 /// Earring sprites; earing_fun puts the same entry on both "ear1" and "ear2", so one element
	 /// serves a matching pair.
	 /// </summary>
	 public Sprite[] earings;
	 
	 /// <summary>
	 /// Necklace sprites chosen by meck_fun's index, assigned to "neck_used".
	 /// </summary>
	 public Sprite[] necks;
	 
	 
	 
	/// <summary>
	/// Attaches the face to the body before the first frame, so the later zooms of "body" scale and
	/// move the face along with it.
	/// </summary>
	void Awake(){
	 
		// Setting transform.parent keeps the face's world position; the local tweens below are
		// then read in the body's space, so this line must come first.
		GameObject.Find("girl_face").transform.parent=GameObject.Find("body").transform;
	 
		// A 0.01 s linear tween works as a near-instant snap to local scale 0.4 while still going
		// through iTween.
		iTween.ScaleTo(GameObject.Find("girl_face"),iTween.Hash("x",0.4f,"y",0.4f,"easetype",iTween.EaseType.linear,"time",0.01f,"islocal",true));
	 
		// Places the face at local (-0.04, 0.73) relative to the body; because "islocal" is true,
		// this offset follows the body when its scale changes from 1 to 3 later.
		iTween.MoveTo(GameObject.Find("girl_face"),iTween.Hash("x",-0.04f,"y",0.73f,"easetype",iTween.EaseType.linear,"time",0.01f,"islocal",true));
	 
	}
	 
	
	 
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so the wait below delays only the welcome
	/// steps and not the other scripts.
	/// </summary>
	IEnumerator Start () {
	 
	   // Forces a 3:2 camera aspect whatever the screen ratio, so the fixed x values used below
	   // (4.14, 7, 2.44) land in the same place on every device.
	   Camera.main.aspect=1.5f;
	 
		// Asks DorbeVan to show its banner at the MiddleCenter position as soon as the scene
		// starts.
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.MiddleCenter);
	 
			// One-second pause before the welcome animation and its sound start.
			yield return new WaitForSeconds(1f);
	 
		// The "welcome" Animator is switched on here, so its animation does not play until this
		// second has passed.
		GameObject.Find("welcome").GetComponent<Animator>().enabled=true;
	 
		// The "callout" sound starts in the same frame as the welcome animation.
		GameObject.Find("callout").GetComponent<AudioSource>().Play();
	}
	 
	
	 
	/// <summary>
	/// Leaves this scene through the loading scene.
	/// </summary>
	void next1(){
	 
	GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
		// The static SceneNumber is set before the load because static fields survive a scene
		// change; the loading scene reads 14 to pick what comes next. Reversing these two lines
		// would send the old number.
		LoadingScene.SceneNumber=14;
	 
 				// Loads by name, so "LoadingScene" must be in the build settings.
 				SceneManager.LoadScene("LoadingScene");
	 
	}
	 
	
	 
	/// <summary>
	/// Crown category: zooms onto the head, highlights the crown button and brings the crown grid
	/// "grid1" into its slot while the dress, necklace and earring grids and their sub-grids are
	/// parked at x 7.
	/// </summary>
	void crown_btn_fun(){
	 
			// Head close-up: the body slides to local (-0.1, -3.9) over 1.5 s; earing_btn_fun uses
			// the same target, while the dress and necklace buttons go back to (0.11, 0.25).
			iTween.MoveTo(GameObject.Find("body"),iTween.Hash("x",-0.1f,"y",-3.9f,"easetype",iTween.EaseType.linear,"time",1.5f,"islocal",true));
	 
			// Scale 3 makes the body three times its normal size; coming from dress_btn_fun, it
			// grows from 1 to 3 over the same 1.5 s as the move so both finish together.
			iTween.ScaleTo(GameObject.Find("body"),iTween.Hash("x",3f,"y",3f,"easetype",iTween.EaseType.linear,"time",1.5f,"islocal",true));
	 
			
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
			// Each category button has its own particle burst: hit1 for crown, hit2 dress, hit3
			// necklace and hit4 earrings.
			GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
	 
		     // Disabling the tk2dButton stops further presses; nothing in this class turns it back
		     // on, so after the first press this button stays inert.
		     GameObject.Find ("crown_button").GetComponent<tk2dButton>().enabled=false;
	 
			// Stopping the Animator freezes the button's idle animation wherever it happens to be,
			// which is why the rotation is reset a few lines below.
			GameObject.Find ("crown_button").GetComponent<Animator>().enabled=false;
	 
			// The border's Animator is stopped and its SpriteRenderer turned on, leaving a static
			// frame as the sign that this category was chosen.
			GameObject.Find ("crown_border").GetComponent<Animator>().enabled=false;
	 
			GameObject.Find ("crown_border").GetComponent<SpriteRenderer>().enabled=true;
	 
		     // Snaps the frozen button back to z rotation 0 in 0.01 s, undoing any tilt the
		     // stopped Animator left behind.
		     iTween.RotateTo (GameObject.Find ("crown_button"),iTween.Hash ("z",0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
	 
		     // The crown grid enters its slot over 1 s, which is longer than the 0.5 s exits
		     // below, so it arrives after the other panels have begun to leave.
		     iTween.MoveTo (GameObject.Find ("grid1"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
			 // The other three top-level category grids go to the parked x 7.
			 iTween.MoveTo (GameObject.Find ("dressgrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.linear,"time",0.5f,"islocal",true));
	 
			 iTween.MoveTo (GameObject.Find ("necklacegrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.linear,"time",0.5f,"islocal",true));
	 
			 iTween.MoveTo (GameObject.Find ("earinggrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.linear,"time",0.5f,"islocal",true));
	 
			 // Dress sub-grids a to e are parked as well, so a dress page opened earlier does not
			 // stay over the crown grid.
			 iTween.MoveTo (GameObject.Find ("dressgrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		iTween.MoveTo (GameObject.Find ("dressgridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		iTween.MoveTo (GameObject.Find ("dressgridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		iTween.MoveTo (GameObject.Find ("dressgridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		iTween.MoveTo (GameObject.Find ("dressgride"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     
	 
		     // Necklace sub-grids a to d are parked.
		     iTween.MoveTo (GameObject.Find ("necklacegrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     
	 
		     // Earring sub-grids a to d are parked.
		     iTween.MoveTo (GameObject.Find ("earinggrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	 
	 
	}
	 
	
	 
	/// <summary>
	/// Dress category: returns the body to full view and brings "dressgrid" into its slot, parking
	/// the other category grids and all crown, necklace and earring sub-grids.
	/// </summary>
	void dress_btn_fun(){
	 
			// Full-body view: local (0.11, 0.25) at scale 1, the same target used by
			// necklace_btn_fun.
			iTween.MoveTo(GameObject.Find("body"),iTween.Hash("x",0.11f,"y",0.25f,"easetype",iTween.EaseType.linear,"time",1.5f,"islocal",true));
	 
			iTween.ScaleTo(GameObject.Find("body"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"time",1.5f,"islocal",true));
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
			GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
	 
		     // Disabled for good, as with the crown button; the Animator and rotation steps below
		     // follow the same order for the same reason.
		     GameObject.Find ("dress_button").GetComponent<tk2dButton>().enabled=false;
	 
			GameObject.Find ("dress_button").GetComponent<Animator>().enabled=false;
	 
			GameObject.Find ("dress_border").GetComponent<Animator>().enabled=false;
	 
			GameObject.Find ("dress_border").GetComponent<SpriteRenderer>().enabled=true;
	 
		     iTween.RotateTo (GameObject.Find ("dress_button"),iTween.Hash ("z",0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
	 
		     // The crown grid and the crown sub-grids grida1 to gride1 are parked so no crown page
		     // remains in view.
		     iTween.MoveTo (GameObject.Find ("grid1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     // Only the dress grid gets x 4.14 in this method.
		     iTween.MoveTo (GameObject.Find ("dressgrid"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridb1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridc1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("grida1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridd1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gride1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	 
	 
		     // Necklace sub-grids leave; "necklacegrida" takes 1 s here instead of 0.5 s, which
		     // only changes how long it takes to leave.
		     iTween.MoveTo (GameObject.Find ("necklacegrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	 
	 
		     iTween.MoveTo (GameObject.Find ("earinggrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	}
	 
	
	 
		/// <summary>
		/// Necklace category: same full-body view as the dress button, with "necklacegrid" brought
		/// in and every other grid and sub-grid parked.
		/// </summary>
		void necklace_btn_fun(){
	 
			// Same full-body target as dress_btn_fun: local (0.11, 0.25) at scale 1 over 1.5 s.
			iTween.MoveTo(GameObject.Find("body"),iTween.Hash("x",0.11f,"y",0.25f,"easetype",iTween.EaseType.linear,"time",1.5f,"islocal",true));
	 
			iTween.ScaleTo(GameObject.Find("body"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"time",1.5f,"islocal",true));
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
			GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
	 
		     // The necklace button is disabled and its animation frozen, then reset to z rotation
		     // 0, as with the other category buttons.
		     GameObject.Find ("necklace_button").GetComponent<tk2dButton>().enabled=false;
	 
			GameObject.Find ("necklace_button").GetComponent<Animator>().enabled=false;
	 
			GameObject.Find ("necklace_border").GetComponent<Animator>().enabled=false;
	 
			GameObject.Find ("necklace_border").GetComponent<SpriteRenderer>().enabled=true;
	 
		     iTween.RotateTo (GameObject.Find ("necklace_button"),iTween.Hash ("z",0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("grid1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     // The necklace grid is the one panel sent to 4.14; all the others in this method go
		     // to 7.
		     iTween.MoveTo (GameObject.Find ("necklacegrid"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			 // Crown sub-grids are parked so that a crown page opened before does not remain.
			 iTween.MoveTo (GameObject.Find ("gridb1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridc1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("grida1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridd1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gride1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	 
	 
		     iTween.MoveTo (GameObject.Find ("dressgrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgride"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	 
	 
		     iTween.MoveTo (GameObject.Find ("earinggrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	 
	 
		}
	 
	
	 
		/// <summary>
		/// Earring category: uses the crown button's head close-up, since earrings sit by the face,
		/// and brings "earinggrid" into its slot.
		/// </summary>
		void earing_btn_fun(){
	 
			// Same (-0.1, -3.9) at scale 3 as crown_btn_fun; switching between these two buttons
			// leaves the zoom unchanged.
			iTween.MoveTo(GameObject.Find("body"),iTween.Hash("x",-0.1f,"y",-3.9f,"easetype",iTween.EaseType.linear,"time",1.5f,"islocal",true));
	 
			iTween.ScaleTo(GameObject.Find("body"),iTween.Hash("x",3f,"y",3f,"easetype",iTween.EaseType.linear,"time",1.5f,"islocal",true));
	 
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
			GameObject.Find("hit4").GetComponent<ParticleSystem>().Play();
	 
		     // Disabled after its first press and reset to z 0, in the same order as the other
		     // category buttons.
		     GameObject.Find ("earing_button").GetComponent<tk2dButton>().enabled=false;
	 
			GameObject.Find ("earing_button").GetComponent<Animator>().enabled=false;
	 
			GameObject.Find ("earing_border").GetComponent<Animator>().enabled=false;
	 
			GameObject.Find ("earing_border").GetComponent<SpriteRenderer>().enabled=true;
	 
		     iTween.RotateTo (GameObject.Find ("earing_button"),iTween.Hash ("z",0f,"easetype",iTween.EaseType.easeInBounce,"time",0.01f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("grid1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     // Only the earring grid gets x 4.14; the other category grids and every sub-grid in
		     // this method go to 7.
		     iTween.MoveTo (GameObject.Find ("earinggrid"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridb1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridc1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("grida1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridd1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gride1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	 
	 
		     iTween.MoveTo (GameObject.Find ("dressgrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgride"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	 
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
	 
	 
		     
	 
		}
	 
	
	 
	
	 
		/// <summary>
		/// Opens crown sub-grid g: the crown category grid "grid1" is parked and exactly one of
		/// grida1 to gride1 goes to x 4.14. The map is 1 to grida1, 2 to gridb1, 3 to gridc1, 4 to
		/// gridd1 and 5 to gride1; for any other g, only the click sound plays and nothing moves.
		/// </summary>
		void crown_grids_fun(int g){
	 
			// The click plays before the check on g, so even an unmatched index gives sound
			// feedback.
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
				// The checks are separate ifs rather than else-if, but they test distinct values,
				// so at most one block runs.
				if(g==1){
	 
		     iTween.MoveTo (GameObject.Find ("grid1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridb1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridc1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     // For g = 1, grida1 is the one sent to 4.14 and takes 1 s, while the rest leave in
		     // 0.5 s.
		     iTween.MoveTo (GameObject.Find ("grida1"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridd1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gride1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==2){
	 
		     iTween.MoveTo (GameObject.Find ("grid1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridb1"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridc1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("grida1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridd1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gride1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==3){
	 
		     iTween.MoveTo (GameObject.Find ("grid1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridb1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridc1"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("grida1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridd1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gride1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==4){
	 
		     iTween.MoveTo (GameObject.Find ("grid1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridb1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridc1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("grida1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridd1"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gride1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==5){
	 
		     iTween.MoveTo (GameObject.Find ("grid1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridb1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridc1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("grida1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gridd1"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("gride1"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
			
	 
			}
	 
	
	 
		/// <summary>
		/// Opens dress sub-grid g with the same pattern as crown_grids_fun: "dressgrid" is parked
		/// and 1 to 5 map to dressgrida to dressgride. Any other value moves nothing.
		/// </summary>
		void dress_grid_fun(int g){
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
				// Example: g = 1 parks dressgrid and b to e and brings dressgrida to 4.14 over 0.5
				// s.
				if(g==1){
	 
		     iTween.MoveTo (GameObject.Find ("dressgrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgrida"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgride"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==2){
	 
		     iTween.MoveTo (GameObject.Find ("dressgrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridb"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgride"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==3){
	 
		     iTween.MoveTo (GameObject.Find ("dressgrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridc"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgride"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==4){
	 
		     iTween.MoveTo (GameObject.Find ("dressgrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridd"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgride"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==5){
	 
		     iTween.MoveTo (GameObject.Find ("dressgrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("dressgridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     // For g = 5, dressgride comes in over 1 s while dressgrid and a to d go to 7.
		     iTween.MoveTo (GameObject.Find ("dressgride"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
			}
	 
			}
	 
	
	 
		/// <summary>
		/// Opens necklace sub-grid g, where only 1 to 4 are handled (necklacegrida to
		/// necklacegridd); "necklacegrid" is parked in each case.
		/// </summary>
		void neck_grid_fun(int g){
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
				// For g = 1, necklacegrida comes to 4.14 over 1 s; for g = 5 or 0, none of the
				// blocks match and only the click sounds.
				if(g==1){
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrida"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==2){
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridb"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==3){
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridc"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==4){
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("necklacegridd"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
			}
	 
			}
	 
	
	 
		/// <summary>
		/// Opens earring sub-grid g, 1 to 4 mapping to earinggrida to earinggridd, with
		/// "earinggrid" parked; other values move nothing.
		/// </summary>
		void earing_grid_fun(int g){
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
				// The slot-4.14 panel takes 1 s to arrive in each branch, like necklace sub-grids.
				if(g==1){
	 
		     iTween.MoveTo (GameObject.Find ("earinggrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggrida"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==2){
	 
		     iTween.MoveTo (GameObject.Find ("earinggrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridb"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==3){
	 
		     iTween.MoveTo (GameObject.Find ("earinggrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridc"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridd"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
			}
	 
				if(g==4){
	 
		     iTween.MoveTo (GameObject.Find ("earinggrid"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggrida"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridb"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridc"),iTween.Hash ("x",7f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
		     iTween.MoveTo (GameObject.Find ("earinggridd"),iTween.Hash ("x",4.14f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
	 
			}
	 
			}
	 
	
	 
		/// <summary>
		/// Coroutine, so it must be started with StartCoroutine; a plain call only builds the
		/// iterator and runs none of the body.
		/// </summary>
		IEnumerator crown_fun(int a){
	 
			// With no "islocal", this tween moves dcrown1 in world y, to 1.4 over 0.1 s, just
			// before the sprite change.
			iTween.MoveTo (GameObject.Find("dcrown1"),iTween.Hash("y",1.4f,"time",0.1f,"easetype",iTween.EaseType.linear));
	 
			// The 0.1 s wait matches the tween time, so the crown sprite is swapped at the moment
			// dcrown1 reaches y 1.4.
			yield return new WaitForSeconds(0.1f);
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
			// Index a must be from 0 to crowns.Length - 1; the previous crown sprite is simply
			// replaced.
			GameObject.Find("crown_used").GetComponent<SpriteRenderer>().sprite=crowns[a];
	 
			// dcrown1 then rises to world y 3.5 slowly, over 2 s, while the particles and sound
			// below start at once.
			iTween.MoveTo (GameObject.Find("dcrown1"),iTween.Hash("y",3.5f,"time",2f,"easetype",iTween.EaseType.linear));
	 
			// The "comp" particles and "stars" sound are the shared feedback used by all four item
			// methods.
			GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
	 
			GameObject.Find("stars").GetComponent<AudioSource>().Play();
	 
			}
	 
	
	 
		/// <summary>
		/// Applies dress b at once, with no tween or wait, so unlike the coroutine item methods it
		/// can be called directly.
		/// </summary>
		void dress_fun(int b){
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
			// Out-of-range b throws before the particles and sound, so an invalid index gives no
			// feedback.
			GameObject.Find("dress_used").GetComponent<SpriteRenderer>().sprite=dresses[b];
	 
			GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
	 
			GameObject.Find("stars").GetComponent<AudioSource>().Play();
	 
			}
	 
	
	 
		/// <summary>
		/// Coroutine like crown_fun, with dear1 and dear2 moving together around a swap on both
		/// ears.
		/// </summary>
		IEnumerator earing_fun(int c){
	 
			// Both objects go to the same world y -1.02 over 0.1 s, matching the wait below.
			iTween.MoveTo (GameObject.Find("dear1"),iTween.Hash("y",-1.02f,"time",0.1f,"easetype",iTween.EaseType.linear));
	 
			iTween.MoveTo (GameObject.Find("dear2"),iTween.Hash("y",-1.02f,"time",0.1f,"easetype",iTween.EaseType.linear));
	 
			yield return new WaitForSeconds(0.1f);
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
			// Both ears get earings[c], so the earring sprites are used in pairs and c must be
			// from 0 to earings.Length - 1.
			GameObject.Find("ear1").GetComponent<SpriteRenderer>().sprite=earings[c];
	 
			GameObject.Find("ear2").GetComponent<SpriteRenderer>().sprite=earings[c];
	 
			// After the swap, dear1 and dear2 move on to world y -2.5 over 2 s, reversing the
			// earlier move in the same way dcrown1 rises in crown_fun.
			iTween.MoveTo (GameObject.Find("dear1"),iTween.Hash("y",-2.5f,"time",2f,"easetype",iTween.EaseType.linear));
	 
			iTween.MoveTo (GameObject.Find("dear2"),iTween.Hash("y",-2.5f,"time",2f,"easetype",iTween.EaseType.linear));
	 
			GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
	 
			GameObject.Find("stars").GetComponent<AudioSource>().Play();
	 
			}
	 
	
	 
		/// <summary>
		/// Coroutine that sets the necklace and then, after one second, reveals the next button; it
		/// must be started with StartCoroutine for any of this to run.
		/// </summary>
		IEnumerator meck_fun(int d){
	 
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	 
			// Index d must be from 0 to necks.Length - 1; the sprite and feedback happen before
			// the wait, so they appear at once.
			GameObject.Find("neck_used").GetComponent<SpriteRenderer>().sprite=necks[d];
	 
			GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
	 
			GameObject.Find("stars").GetComponent<AudioSource>().Play();
	 
			// The one-second pause lets the particles play before the next button starts to move.
			yield return new WaitForSeconds(1f);
	 
		// Only this method moves "nextbutton", to local x 2.44 over 1 s, so the way to next1
		// appears only after a necklace has been chosen. A second necklace pick tweens it to the
		// same place again.
		iTween.MoveTo (GameObject.Find("nextbutton"),iTween.Hash("x",2.44f,"easetype",iTween.EaseType.easeInBounce,"time",1f,"islocal",true));
			}
	 
	
	 
	// Update is called once per frame
	 
	 
	void Update () {
	
	
	
	}
}
