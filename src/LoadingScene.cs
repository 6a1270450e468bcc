using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Script of the "LoadingScene" scene. Every scene sets SceneNumber and then loads "LoadingScene";
/// after a short pause this opens the scene whose build index is SceneNumber. 100 is the last scene's
/// home button and opens the title scene, build index 0.
/// </summary>
public class LoadingScene : MonoBehaviour {
	public static int SceneNumber;

	IEnumerator Start () {
		yield return new WaitForSeconds (1f);
		SceneManager.LoadScene (SceneNumber == 100 ? 0 : SceneNumber);
	}
}
