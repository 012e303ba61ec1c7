// Stand-in for the game engine's scene manager (UnityEngine.SceneManagement): not the engine. Scenes
// are not written, so a loaded scene is empty but for the objects kept by DontDestroyOnLoad.
using System.Linq;

namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		/// <summary>The name of the scene that loaded last.</summary>
		public static string loadedScene { get; private set; }

		public static void LoadScene (string sceneName) {
			foreach (GameObject gameObject in Engine.objects)
				gameObject.dropped = !gameObject.kept;
			Engine.objects.RemoveAll (gameObject => gameObject.dropped);
			loadedScene = sceneName;
			Debug.Log ("Loaded " + sceneName + ", kept: " + string.Join (", ", Engine.objects.Select (gameObject => gameObject.name)));
		}
	}
}
