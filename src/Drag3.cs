/*
 * Simplest variant of the drag and snap-back behaviour: it toggles the "handd" hint sprite for
 * every item, whatever its name, and returns the object to its press position on release.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(BoxCollider))]
public class Drag3 : MonoBehaviour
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
		
		// "handd" is hidden on every press, with no check on the name; OnMouseUp shows it again.
		GameObject.Find ("handd").GetComponent<SpriteRenderer> ().enabled = false;
		
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		
		Cursor.visible = true;
		
		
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
		
		GameObject.Find ("handd").GetComponent<SpriteRenderer> ().enabled = true;
		
		Cursor.visible = true;
		
		if(ActionUpEvent !=null){
			ActionUpEvent();
		}
		
		// Restores the position shared through GameManager, which the press stored after
		// ActionDownEvent ran.
		gameObject.transform.position = GameManager.Instance.is_old_position;
		
	} 
}
