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
            StandIn.RegisterScene(LobbyScene.NAME, LobbyScene.Build);
            StandIn.RegisterResource("Prefabs/Play4FunBackground",
                StandIn.BuildAsset(() => new GameObject("Play4FunBackground", typeof(RectTransform), typeof(Image))));
            P4FPrefabs.Register();
            StandIn.RegisterScene("MonopolyPartyTrain", () => new GameObject("MonopolyPartyTrain").AddComponent<RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain.HDSlotMonopolyPartyTrainGameController>());
        }

        /// <summary>
        /// The first scene: the object that receives the native layer's startup message, the one
        /// that starts the app, and the MC screens. The startup manager has an object of its own, for
        /// the first stays across scene loads, while a return to this scene starts the app again.
        /// </summary>
        public static void BuildStartup()
        {
            new GameObject("StartupObject").AddComponent<NativeStartupHelper>();
            new GameObject("StartupManager").AddComponent<StartupManager>();
            McScreens.Build();
        }
    }
}
