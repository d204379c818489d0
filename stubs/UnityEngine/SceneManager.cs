// Stand-in for the Unity engine's scene loading. Engine scenes are not part of this project, so a
// scene asked for is only recorded.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The scene last asked for, or null.
        /// </summary>
        public static string requestedScene;

        public static void LoadScene(string sceneName)
        {
            requestedScene = sceneName;
        }
    }
}
