using RENNOTIA.Foundation.MC;
using RENNOTIA.Foundation.Slot;
using RENNOTIA.Foundation.Slot.BuffaloSpirit;
using RENNOTIA.Foundation.Slot.Hydra.Blade.ReelIntensity.HotMoltenMoney;
using RENNOTIA.Foundation.Slot.Hydra.BlazingSevensHotShotProgressive;
using RENNOTIA.Foundation.Slot.Hydra.Colossal.Spartacus;
using RENNOTIA.Foundation.Slot.Hydra.GPlus.Deluxe.DragonsFire;
using RENNOTIA.Foundation.Slot.Hydra.HotShotProgressive;
using RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain;
using RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD;
using RENNOTIA.Foundation.Slot.Hydra.WinningTimes;
using RENNOTIA.Foundation.Slot.Hydra.Yahtzee;
using RENNOTIA.Foundation.Slot.ZeusII;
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
            RegisterGame("ZeusII", typeof(SDSlotZeusIIGameController));
            RegisterGame("DragonsFire", typeof(SDSlotDragonsFireGameController));
            RegisterGame("Spartacus", typeof(SDSlotSpartacusGameController));
            RegisterGame("LuckyTreeHD", typeof(HDSlotLuckyTreeHDGameController));
            RegisterGame("HotMoltenMoney", typeof(SDSlotHotMoltenMoneyGameController));
            RegisterGame("HotShotProgressive", typeof(SDSlotHotShotProgressiveGameController));
            RegisterGame("WildShootoutHD", typeof(WildShootoutSlotGameHD), typeof(SlotWildShootoutGameControllerHD));
            RegisterGame("WinningTimes", typeof(HDSlotWinningTimesGameController));
            RegisterGame("MonopolyPartyTrain", typeof(HDSlotMonopolyPartyTrainGameController));
            RegisterGame("BuffaloSpirit", typeof(SDSlotBuffaloSpiritGameController));
            RegisterGame("BlazingSevensHotShotProgressive", typeof(BlazingSevensHotShotProgressiveGameController));
            RegisterGame("Yahtzee", typeof(YahtzeeSlotGame), typeof(SGSlotGameController<YahtzeeSlotGame>));
        }

        /// <summary>
        /// A slot game's scene, named as the lobby's games list names the game: one object holding
        /// the game's controller, and the game itself where the controller does not require it.
        /// </summary>
        private static void RegisterGame(string name, params System.Type[] components)
        {
            StandIn.RegisterScene(name, () => new GameObject(name, components));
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
