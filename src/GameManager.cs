using UnityEngine;

/// <summary>
/// Holds what the scenes share: the position a drag tool was grabbed at and the step counters. It is
/// made on first use and kept for the whole run.
/// </summary>
public class GameManager : MonoBehaviour {
	static GameManager instance;

	public Vector3 is_old_position;
	public int maskcount, pimplecount, bubblescount, bubblescount2, towelcount, caltalia, fentelor,
		white_dotcount, soap_dropscount, cheekacount, eyelushcount;

	public static GameManager Instance {
		get {
			if (!instance) {
				instance = new GameObject ("GameManager").AddComponent<GameManager> ();
				DontDestroyOnLoad (instance.gameObject);
			}
			return instance;
		}
	}
}
