/*
 * Stand-in for Unity's scene manager (not Unity's code). A load takes effect at the end of the
 * frame, or at once when called between frames.
 */
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene { name = StubPlayer.activeScene }; }
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { StubPlayer.RequestScene(sceneName, mode); }
    }
}
