/*
 * Lets a sprite with a collider be picked up with the mouse, moved with the pointer and put back
 * where it started when released, with extra effects for some items. OnMouseDown starts effects
 * chosen by the GameObject's name and stores the start position in GameManager. OnMouseDrag
 * follows the pointer. OnMouseUp reverses those effects and restores the stored position. Each
 * phase raises its own argument-less event.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects with a collider, so a
/// BoxCollider is added along with this component.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{
	#region EVENTS
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;
	#endregion
	
	/// <summary>
	/// This is never assigned here, so it keeps its zero default and every pointer conversion uses
	/// a screen depth of 0.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// Gap between the object and the pointer's world point at the moment of the press, kept so the
	/// object does not jump to centre on the cursor.
	/// </summary>
	private Vector3 offset;
	
	private void OnMouseDown()
	{
		// Every press plays "dragsound", whatever the item. GameObject.Find returns null for
		// missing or inactive objects, and the GetComponent call that follows then throws.
		GameObject.Find ("dragsound").GetComponent<AudioSource>().Play ();
		
		// Each name branch here has a matching branch in OnMouseUp that undoes it. An item's
		// animator is paused and the "hand" sprite shown while it is held.
		if (gameObject.name == "spanch") {
			GameObject.Find ("rub").GetComponent<AudioSource>().Play ();
			GameObject.Find ("spanch").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
		} 
		
		if (gameObject.name == "facewash") {
			GameObject.Find ("facewash").GetComponent<Animator> ().enabled = false;
			// Tilts the facewash to local z 55 over 0.01 seconds, which is practically instant;
			// OnMouseUp tilts it back to 0.
			iTween.RotateTo (GameObject.Find ("facewash"), iTween.Hash ("z", 55F, "easetype", iTween.EaseType.easeInBounce, "time", 0.01F, "islocal", true));
			GameObject.Find ("jhag").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;		

		}
		// The shower works the other way round from the items above: its "handshower" hint is
		// hidden while held and shown again on release.
		if (gameObject.name == "water_shower") {
			GameObject.Find ("showersound").GetComponent<AudioSource>().Play ();
			GameObject.Find("handshower").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("shower").GetComponent<ParticleSystem>().Play ();
		}
		
		if (gameObject.name == "towel") {
			GameObject.Find ("towel").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
		}
		
		if (gameObject.name == "pimple_remover") {
			GameObject.Find ("pimple_remover").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
		}
		
		if (gameObject.name == "brush") {
			// Sorting order 21 draws the brush above the other sprites while it is dragged;
			// OnMouseUp puts it back to 15.
			GameObject.Find ("brush").GetComponent<SpriteRenderer>().sortingOrder = 21;	
			
			GameObject.Find ("brush").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
		}
		
		if (gameObject.name == "cucum1") {
			GameObject.Find ("cucum1hand").GetComponent<SpriteRenderer> ().enabled = false;	
		}
		if (gameObject.name == "cucum2") {
			GameObject.Find ("cucum2hand").GetComponent<SpriteRenderer> ().enabled = false;	
		}
		     
		// Example: object at (2,1,0) and pointer mapping to (1.5,1,0) give an offset of (0.5,0,0),
		// so moving the pointer to (3,1,0) later places the object at (3.5,1,0).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		Cursor.visible = true;
		
		// Listeners run before the start position is saved, so a handler that moves the object
		// changes where it will be returned to.
		if (ActionDownEvent != null) {
			ActionDownEvent ();
		}
		
		// save object old position
		GameManager.Instance.is_old_position = gameObject.transform.position;
		
		
	}
	
	void OnMouseDrag(){
		
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		// Adding the offset saved on press keeps the grab point under the cursor for the whole
		// drag.
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		transform.position = curPosition;
		
		if(ActionMoveEvent != null){
			ActionMoveEvent();
		}
	
	}
	
	void OnMouseUp(){
		
		if (gameObject.name == "facewash") {
			iTween.RotateTo (GameObject.Find ("facewash"), iTween.Hash ("z", 0F, "easetype", iTween.EaseType.easeInBounce, "time", 0.01F, "islocal", true));
			GameObject.Find ("facewash").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("jhag").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
		}
		
		if (gameObject.name == "spanch") {
			GameObject.Find ("rub").GetComponent<AudioSource>().Stop ();
			GameObject.Find ("spanch").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
		}
		
		if (gameObject.name == "water_shower") {
			GameObject.Find("showersound").GetComponent<AudioSource>().Stop ();
			GameObject.Find("handshower").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("shower").GetComponent<ParticleSystem>().Stop ();
			
		}
		
		if (gameObject.name == "towel") {
			GameObject.Find ("towel").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
		}
		
		if (gameObject.name == "pimple_remover") {
			GameObject.Find ("pimple_remover").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
		}
		
		if (gameObject.name == "brush") {
			GameObject.Find ("brush").GetComponent<SpriteRenderer>().sortingOrder = 15;	
			
			GameObject.Find ("brush").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
		}
		
		if (gameObject.name == "cucum1") {
			GameObject.Find ("cucum1hand").GetComponent<SpriteRenderer> ().enabled = true;	
		}
		
		if (gameObject.name == "cucum2") {
			GameObject.Find ("cucum2hand").GetComponent<SpriteRenderer> ().enabled = true;	
		}
		
		Cursor.visible = true;
		
		// Listeners run while the object is still at its drop point, so they can check where it
		// was dropped before the next line sends it back.
		if(ActionUpEvent !=null){
			ActionUpEvent();
		}
		
		// GameManager holds a single saved position shared by every draggable, so this restores
		// whatever the most recent press stored.
		gameObject.transform.position = GameManager.Instance.is_old_position;
		
	} 
}
