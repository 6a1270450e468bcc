// Stand-in for the Unity engine's scene manager (UnityEngine.SceneManagement), written for this
// project. Scenes are not files here: a load destroys what the last scene held (all but what
// DontDestroyOnLoad keeps) and tells the host through sceneLoaded, which puts the new scene's objects in.
using System;

namespace UnityEngine.SceneManagement
{
	// A scene opened by name has buildIndex -1; one opened by build index has no name.
	public struct Scene
	{
		public string name { get; internal set; }
		public int buildIndex { get; internal set; }
	}

	public enum LoadSceneMode { Single }

	public static class SceneManager
	{
		static Scene active;

		public static event Action<Scene, LoadSceneMode> sceneLoaded;

		// Takes effect at the end of the frame.
		public static void LoadScene (string sceneName)
		{
			Engine.pendingScene = new Scene { name = sceneName, buildIndex = -1 };
		}

		public static void LoadScene (int sceneBuildIndex)
		{
			Engine.pendingScene = new Scene { buildIndex = sceneBuildIndex };
		}

		public static Scene GetActiveScene ()
		{
			return active;
		}

		internal static void Open (Scene scene)
		{
			active = scene;
			sceneLoaded?.Invoke (scene, LoadSceneMode.Single);
		}

		internal static void Reset ()
		{
			active = default (Scene);
			sceneLoaded = null;
		}
	}
}
