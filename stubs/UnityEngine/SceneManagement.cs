// Stand-in for UnityEngine.SceneManagement: a scene is what the host registered under its name
// (StandIn.RegisterScene). LoadScene takes effect at the end of the frame, as Unity's does.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            StandIn.RequestScene(sceneName);
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = StandIn.ActiveScene };
        }
    }
}
