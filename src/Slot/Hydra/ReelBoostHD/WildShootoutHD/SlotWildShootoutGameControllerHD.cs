/*
 * Game controller for the WildShootoutSlotGameHD game type; its Awake runs the base setup, then
 * turns on the shared static dashboard paycharts flag.
 */
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD;
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD
{
    public class SlotWildShootoutGameControllerHD : SGSlotGameController<WildShootoutSlotGameHD>
    {
        protected override void Awake()
        {
            base.Awake();
            HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = true;
        }
    }
}
