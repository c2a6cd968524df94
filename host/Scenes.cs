using Solmevio;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// The scenes and prefabs of the app, built in code as the Unity editor would hold them.
    /// </summary>
    public static class Scenes
    {
        public const string STARTUP = "Startup";

        /// <summary>
        /// Registers every scene the app loads by name.
        /// </summary>
        public static void Register()
        {
            StandIn.RegisterScene(STARTUP, BuildStartup);
        }

        /// <summary>
        /// The first scene: the object that receives the native layer's startup message.
        /// </summary>
        public static void BuildStartup()
        {
            new GameObject("StartupObject").AddComponent<NativeStartupHelper>();
        }
    }
}
