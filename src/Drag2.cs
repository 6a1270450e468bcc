/*
 * Drag and snap-back behaviour with its own set of named items: pressing starts effects for the
 * item, the object follows the pointer with a fixed grab offset, and releasing reverses the
 * effects and returns it to the position saved in GameManager.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


[RequireComponent(typeof(BoxCollider))]
public class Drag2 : MonoBehaviour
{
	#region EVENTS
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;
	#endregion
	
	private Vector3 screenPoint;
	private Vector3 offset;


	
	private void OnMouseDown()
	{
		GameObject.Find ("dragsound").GetComponent<AudioSource>().Play ();
		
		// While held, the animated closed pack is hidden and a static "pack" sprite with the
		// "beems" particles is shown instead; OnMouseUp swaps them back.
		if (gameObject.name == "closepack") {
			GameObject.Find ("closepack").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("closepack").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("pack").GetComponent<SpriteRenderer> ().enabled = true;

			GameObject.Find ("beems").GetComponent<ParticleSystem> ().Play ();

		}

		if (gameObject.name == "balti") {
			GameObject.Find ("baltihand").GetComponent<SpriteRenderer> ().enabled = false;	

		}

		// "tray1" uses the same "baltihand" hint as "balti", so either item hides and restores
		// that one sprite.
		if (gameObject.name == "tray1") {
			GameObject.Find ("baltihand").GetComponent<SpriteRenderer> ().enabled = false;	
			
		}

		if (gameObject.name == "bool") {
			GameObject.Find ("handd").GetComponent<SpriteRenderer> ().enabled = false;	
			
		}

		if (gameObject.name == "cone") {
			GameObject.Find ("handd1").GetComponent<SpriteRenderer> ().enabled = false;	
			
		}

		// The screen depth is the zero z of screenPoint, which is never assigned in this class.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		Cursor.visible = true;


		// Listeners run before the start position is saved, so a handler that moves the object
		// changes where it returns to.
		if (ActionDownEvent != null) {
			ActionDownEvent ();
		}
		
		// save object old position
		GameManager.Instance.is_old_position = gameObject.transform.position;
		
		
	}
	
	void OnMouseDrag(){
		
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		transform.position = curPosition;
		
		if(ActionMoveEvent != null){
			ActionMoveEvent();
		}
		
	}
	
	void OnMouseUp(){



		if (gameObject.name == "closepack") {

			GameObject.Find ("closepack").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("closepack").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("pack").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("beems").GetComponent<ParticleSystem> ().Stop ();
		}

		

		if (gameObject.name == "balti") {
			GameObject.Find ("baltihand").GetComponent<SpriteRenderer> ().enabled = true;	
			
		}
		if (gameObject.name == "tray1") {
			GameObject.Find ("baltihand").GetComponent<SpriteRenderer> ().enabled = true;	
			
		}

		if (gameObject.name == "bool") {
			GameObject.Find ("handd").GetComponent<SpriteRenderer> ().enabled = true;	
			
		}

		if (gameObject.name == "cone") {
			GameObject.Find ("handd1").GetComponent<SpriteRenderer> ().enabled = true;	
			
		}

		Cursor.visible = true;
		
		if(ActionUpEvent !=null){
			ActionUpEvent();
		}
		
		// Runs after ActionUpEvent, so listeners still see the drop point before the object snaps
		// back.
		gameObject.transform.position = GameManager.Instance.is_old_position;
		
	} 
}
