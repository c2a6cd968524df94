using RENNOTIA.Foundation.MC;
using RENNOTIA.Foundation.Slot.BuffaloSpirit;
using RENNOTIA.Foundation.Slot.Hydra.Blade.ReelIntensity.HotMoltenMoney;
using RENNOTIA.Foundation.Slot.Hydra.BlazingSevensHotShotProgressive;
using RENNOTIA.Foundation.Slot.Hydra.HotShotProgressive;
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
            StandIn.RegisterScene("ZeusII", () => new GameObject("ZeusII").AddComponent<SDSlotZeusIIGameController>());
            StandIn.RegisterScene("HotMoltenMoney", () => new GameObject("HotMoltenMoney").AddComponent<SDSlotHotMoltenMoneyGameController>());
            StandIn.RegisterScene("BuffaloSpirit", () => new GameObject("BuffaloSpirit").AddComponent<SDSlotBuffaloSpiritGameController>());
            StandIn.RegisterScene("HotShotProgressive", () => new GameObject("HotShotProgressive").AddComponent<SDSlotHotShotProgressiveGameController>());
            StandIn.RegisterScene("BlazingSevensHotShotProgressive", () => new GameObject("BlazingSevensHotShotProgressive").AddComponent<BlazingSevensHotShotProgressiveGameController>());
            StandIn.RegisterScene("Yahtzee", () => new GameObject("Yahtzee", typeof(RENNOTIA.Foundation.Slot.Hydra.Yahtzee.YahtzeeSlotGame), typeof(RENNOTIA.Foundation.Slot.SGSlotGameController<RENNOTIA.Foundation.Slot.Hydra.Yahtzee.YahtzeeSlotGame>)));
            StandIn.RegisterScene("LuckyTreeHD", () => new GameObject("LuckyTreeHD").AddComponent<RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD.HDSlotLuckyTreeHDGameController>());
            StandIn.RegisterScene("WildShootoutHD", () => new GameObject("WildShootoutHD").AddComponent<RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD.WildShootoutSlotGameHD>().gameObject.AddComponent<RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD.SlotWildShootoutGameControllerHD>());
            StandIn.RegisterScene("WinningTimes", () => new GameObject("WinningTimes").AddComponent<RENNOTIA.Foundation.Slot.Hydra.WinningTimes.HDSlotWinningTimesGameController>());
            StandIn.RegisterScene("DragonsFire", () => new GameObject("DragonsFire").AddComponent<RENNOTIA.Foundation.Slot.Hydra.GPlus.Deluxe.DragonsFire.SDSlotDragonsFireGameController>());
            StandIn.RegisterScene("Spartacus", () => new GameObject("Spartacus").AddComponent<RENNOTIA.Foundation.Slot.Hydra.Colossal.Spartacus.SDSlotSpartacusGameController>());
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
