using RENNOTIA.Foundation.MC;
using Solmevio;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// The scenes and prefabs of the app, built in code as the Unity editor would hold them.
    /// </summary>
    public static class Scenes
    {
        public const string STARTUP = "Startup";

        /// <summary>
        /// Registers every scene the app loads by name, and the resources it loads by path.
        /// </summary>
        public static void Register()
        {
            StandIn.RegisterScene(STARTUP, BuildStartup);
            StandIn.RegisterResource("Prefabs/Play4FunBackground",
                StandIn.BuildAsset(() => new GameObject("Play4FunBackground", typeof(RectTransform), typeof(Image))));
            P4FPrefabs.Register();
        }

        /// <summary>
        /// The first scene: the object that receives the native layer's startup message and starts
        /// the app, and the MC screens.
        /// </summary>
        public static void BuildStartup()
        {
            GameObject startup = new GameObject("StartupObject");
            startup.AddComponent<NativeStartupHelper>();
            startup.AddComponent<StartupManager>();
            McScreens.Build();
        }
    }
}
