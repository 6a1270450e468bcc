using UnityEngine;

/// <summary>
/// Holds what a scene's scripts share: the position a drag tool was grabbed at and the step counters.
/// It is made on first use and belongs to the scene that made it, as a scene object would.
/// </summary>
public class GameManager : MonoBehaviour {
	static GameManager instance;

	public Vector3 is_old_position;
	public int maskcount, pimplecount, bubblescount, bubblescount2, towelcount, cutcount,
		crosscount, white_dotcount, soap_dropscount, cheekacount, eyelushcount, lipcount;

	public static GameManager Instance {
		get {
			if (!instance) {
				instance = new GameObject ("GameManager").AddComponent<GameManager> ();
			}
			return instance;
		}
	}
}
