/*
 * Requires the slot game component, runs the base Awake setup, and then sets two static
 * HydraReelSlotGame paychart flags that apply to the class, not one instance.
 */
using RENNOTIA;
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.BlazingSevensHotShotProgressive
{
    [RequireComponent(typeof(BlazingSevensHotShotProgressiveSlotGame))]
    public class BlazingSevensHotShotProgressiveGameController : SGSlotGameController<BlazingSevensHotShotProgressiveSlotGame>
    {

        protected override void Awake()
        {
            base.Awake();
            HydraReelSlotGame.CONFIG_ShouldRenderGameBehindPaycharts = true;
            HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = true;
        }
    }
}
