/*
 * Runs a makeup minigame. UI buttons call eyes_fun, lenzez_fun and cheeks_fun to show one shade's
 * objects, and for eyes and cheeks they also slide a tool into view with iTween. The same script
 * sits on each tool, and OnTriggerEnter uses the tool's own name to decide what a touched target
 * does. Eye and cheek targets fade in by alpha steps and count toward counters kept in
 * GameManager; once two targets are finished, the tool is disabled, effects play and it slides
 * away. Lip brushes swap dot sprites, and at 160 counted dots they set the lips sprite for that
 * brush and re-enable the dot colliders.
 */
using UnityEngine;
using UnityEngine.UI;

public class makeup_scene : MonoBehaviour {
	public Sprite colorLip1;
	public Sprite colorLip2;
	public Sprite colorLip3;
	public Sprite colorLip4;
	public Sprite colorLip5;
	public Sprite colorLip6;
	public Sprite ll1;
	public Sprite ll2;
	public Sprite ll3;
	public Sprite ll4;
	public Sprite ll5;
	public Sprite ll6;
	int value;
	/// <summary>
	/// Each array holds one object per shade, indexed by the item number a button passes in.
	/// </summary>
	public GameObject[] arroflefteye=new GameObject[6];
	public GameObject[] arrofrighteye=new GameObject[6];
	public GameObject[] arrofeyebrush=new GameObject[6];
	public GameObject[] arrofcheekbrush=new GameObject[6];
	public GameObject[] arrofrightblush=new GameObject[6];
	public GameObject[] arrofleftblush=new GameObject[6];
	public GameObject[] arroflenz=new GameObject[6];
	/// <summary>
	/// Zeroes the eye and cheek counters so the scene starts with no finished targets; lipcount is
	/// left as it is.
	/// </summary>
	void  Start (){
		GameManager.Instance.eyelushcount = 0;
		GameManager.Instance.cheekacount = 0;
	} 
	void  Update (){		
	} 	
	/// <summary>
	/// Resetting eyelushcount means a newly picked shade needs two freshly finished targets before
	/// the applicator leaves again.
	/// </summary>
	public void eyes_fun(int item) {
		GameManager.Instance.eyelushcount = 0;
		// OnTriggerEnter disables this collider when a round ends, so picking a shade must turn it
		// back on before the applicator can paint.
		GameObject.Find ("aplicator").GetComponent<BoxCollider>().enabled=true;
		iTween.MoveTo (GameObject.Find ("aplicator"), iTween.Hash ("x", 2.33f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1f, "islocal", true));
		value = item;
		// Every shade's eye objects are hidden first, so only the chosen item's left eye, right
		// eye and brush stay visible.
		for (int a=1; a<=6; a++) {
			arroflefteye[a].SetActive(false);
			arrofrighteye[a].SetActive(false);
			arrofeyebrush[a].SetActive(false);
		}		
		arroflefteye[item].SetActive(true);
		arrofrighteye[item].SetActive(true);
		arrofeyebrush[item].SetActive(true);
     }
	/// <summary>
	/// Lenses involve no tool or counter: the "lens" sprite is hidden and only the chosen lens
	/// object is shown.
	/// </summary>
	public void lenzez_fun(int item) {		
		value = item;
		GameObject.Find ("lens").GetComponent<SpriteRenderer> ().enabled = false;
		for (int a=1; a<=6; a++) {
			arroflenz[a].SetActive(false);
		}
		arroflenz[item].SetActive(true);
	}
	/// <summary>
	/// Mirrors eyes_fun, but uses the "bbrush" tool, the cheekacount counter and the blush and
	/// cheek brush arrays.
	/// </summary>
	public void cheeks_fun(int item) {		
		GameManager.Instance.cheekacount = 0;
		GameObject.Find ("bbrush").GetComponent<BoxCollider>().enabled=true;
		iTween.MoveTo (GameObject.Find ("bbrush"), iTween.Hash ("x", 2.33f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1f, "islocal", true));
		value = item;
			for (int a=1; a<=6; a++) {
				arrofrightblush[a].SetActive(false);
				arrofleftblush[a].SetActive(false);
			arrofcheekbrush[a].SetActive(false);
			}		
			arrofrightblush[item].SetActive(true);
			arrofleftblush[item].SetActive(true);
		arrofcheekbrush[item].SetActive(true);
	}
	/// <summary>
	/// Fires on whichever tool carries this script; the tool's name selects the branch and the
	/// other object's tag selects the target kind.
	/// </summary>
	void  OnTriggerEnter ( Collider col  ){
		if(transform.name == "bbrush" && col.gameObject.transform.tag == "cheeka"){
			// Each touch rebuilds the colour as white with alpha raised by 0.22, so starting from
			// alpha 0 the fifth touch (0.22, 0.44, 0.66, 0.88, then 1.10) reaches at least 1.
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, col.gameObject.GetComponent<SpriteRenderer>().color.a + 0.22f);
			if( col.gameObject.GetComponent<SpriteRenderer>().color.a >= 1){
				// Turning off the finished target's collider stops further touches from counting
				// it again.
				col.gameObject.GetComponent<BoxCollider>().enabled=false;
				GameManager.Instance.cheekacount++;
			}
			// This check runs on every cheek touch, so the round ends on the first touch after two
			// targets are finished; the brush is disabled and sent to local x 6.3.
			if(GameManager.Instance.cheekacount >= 2){
				Debug.Log("pimple"+GameManager.Instance.cheekacount);
				GameObject.Find ("bbrush").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find ("comp").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("stars").GetComponent<AudioSource>().Play();
				
				iTween.MoveTo (GameObject.Find ("bbrush"), iTween.Hash ("x", 6.3f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));				
			}
		}
		if(transform.name == "aplicator" && col.gameObject.transform.tag == "eyelush"){
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, col.gameObject.GetComponent<SpriteRenderer>().color.a + 0.22f);
			if( col.gameObject.GetComponent<SpriteRenderer>().color.a >= 1){
				col.gameObject.GetComponent<BoxCollider>().enabled=false;
				GameManager.Instance.eyelushcount++;
			}
			// Unlike the cheek branch, finishing the eyes also slides "nextbutton" into view at
			// local x 4.24.
			if(GameManager.Instance.eyelushcount >= 2){
				Debug.Log("pimple"+GameManager.Instance.eyelushcount);
				GameObject.Find ("aplicator").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find ("comp").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("stars").GetComponent<AudioSource>().Play();
				
				iTween.MoveTo (GameObject.Find ("aplicator"), iTween.Hash ("x", 6.3f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
				iTween.MoveTo (GameObject.Find ("nextbutton"), iTween.Hash ("x", 4.24f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			}
		}
		// Each lip brush recolours one dot and disables its collider, so every dot counts once
		// toward the lip count that all the brushes share.
		if(transform.name == "lip1" && col.gameObject.transform.tag == "dotlip"){
			col.gameObject.GetComponent<SpriteRenderer>().sprite= colorLip1;
			col.gameObject.GetComponent<BoxCollider>().enabled=false;
			GameManager.Instance.lipcount ++;
			// The count must hit exactly 160. It is reset to 0 before the dots are re-enabled, so
			// the next brush starts a fresh count.
			if(GameManager.Instance.lipcount == 160){
				GameManager.Instance.lipcount =0;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sprite=ll1;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sortingOrder = 26;
				// Looks up objects named "lipdot (1)" through "lipdot (169)" one by one and
				// re-enables their colliders, so the dots can be painted again.
				for(int i = 1; i<170; i++){
					GameObject.Find("lipdot ("+i+")").GetComponent<BoxCollider>().enabled=true;
				}
			}
		}
		
		// The lip2 to lip6 branches repeat the lip1 steps, each with its own dot sprite and
		// finished lips sprite.
		if(transform.name == "lip2" && col.gameObject.transform.tag == "dotlip"){
			col.gameObject.GetComponent<SpriteRenderer>().sprite= colorLip2;
			col.gameObject.GetComponent<BoxCollider>().enabled=false;
			GameManager.Instance.lipcount ++;
			if(GameManager.Instance.lipcount == 160){
				GameManager.Instance.lipcount =0;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sprite=ll2;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sortingOrder = 26;
				for(int i = 1; i<170; i++){
					GameObject.Find("lipdot ("+i+")").GetComponent<BoxCollider>().enabled=true;
				}
			}
		}
		
		if(transform.name == "lip3" && col.gameObject.transform.tag == "dotlip"){
			col.gameObject.GetComponent<SpriteRenderer>().sprite= colorLip3;
			col.gameObject.GetComponent<BoxCollider>().enabled=false;
			GameManager.Instance.lipcount ++;
			if(GameManager.Instance.lipcount == 160){
				GameManager.Instance.lipcount =0;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sprite=ll3;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sortingOrder = 26;
				for(int i = 1; i<170; i++){
					GameObject.Find("lipdot ("+i+")").GetComponent<BoxCollider>().enabled=true;
				}
			}
		}
		
		if(transform.name == "lip4" && col.gameObject.transform.tag == "dotlip"){
			col.gameObject.GetComponent<SpriteRenderer>().sprite= colorLip4;
			col.gameObject.GetComponent<BoxCollider>().enabled=false;
			GameManager.Instance.lipcount ++;
			if(GameManager.Instance.lipcount == 160){
				GameManager.Instance.lipcount =0;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sprite=ll4;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sortingOrder = 26;
				for(int i = 1; i<170; i++){
					GameObject.Find("lipdot ("+i+")").GetComponent<BoxCollider>().enabled=true;
				}
			}
		}
		
		if(transform.name == "lip5" && col.gameObject.transform.tag == "dotlip"){
			col.gameObject.GetComponent<SpriteRenderer>().sprite= colorLip5;
			col.gameObject.GetComponent<BoxCollider>().enabled=false;
			GameManager.Instance.lipcount ++;
			if(GameManager.Instance.lipcount == 160){
				GameManager.Instance.lipcount =0;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sprite=ll5;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sortingOrder = 26;
				for(int i = 1; i<170; i++){
					GameObject.Find("lipdot ("+i+")").GetComponent<BoxCollider>().enabled=true;
				}
			}
		}
		
		if(transform.name == "lip6" && col.gameObject.transform.tag == "dotlip"){
			col.gameObject.GetComponent<SpriteRenderer>().sprite= colorLip6;
			col.gameObject.GetComponent<BoxCollider>().enabled=false;
			GameManager.Instance.lipcount ++;
			if(GameManager.Instance.lipcount == 160){
				GameManager.Instance.lipcount =0;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sprite=ll6;
				GameObject.Find("lips").GetComponent<SpriteRenderer>().sortingOrder = 26;
				for(int i = 1; i<170; i++){
					GameObject.Find("lipdot ("+i+")").GetComponent<BoxCollider>().enabled=true;
				}
			}
		}
	}
}
