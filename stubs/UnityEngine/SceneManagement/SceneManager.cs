// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
// Scenes are only build indices: objects stay across loads.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		internal static int active;
		internal static int? toLoad;

		public static Scene GetActiveScene()
		{
			return new Scene { buildIndex = active };
		}

		// Takes effect at the end of the frame
		public static void LoadScene(int sceneBuildIndex)
		{
			toLoad = sceneBuildIndex;
		}
	}
}
