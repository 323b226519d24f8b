// Stand-in for Unity's SceneManager (namespace UnityEngine.SceneManagement).
namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		/// <summary>
		/// As in Unity, the scene is loaded once the calling handler has returned: the host reads
		/// this name, empties it and loads that scene.
		/// </summary>
		public static string sceneToLoad;

		public static void LoadScene(string sceneName){
			sceneToLoad=sceneName;
		}
	}
}
