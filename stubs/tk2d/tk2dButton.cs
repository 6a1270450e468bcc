// Stand-in for the 2D Toolkit's button (tk2dButton), written for this project: while enabled, a click
// on its object (press and release over its collider) sends messageName to targetObject with
// SendMessage. The target and the message name are what a scene sets.
using UnityEngine;

[RequireComponent (typeof (BoxCollider))]
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName = "";

	void OnMouseUpAsButton ()
	{
		if (targetObject) targetObject.SendMessage (messageName);
	}
}
