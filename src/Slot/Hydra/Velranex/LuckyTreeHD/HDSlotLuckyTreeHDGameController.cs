/*
 * Configures the Lucky Tree HD slot game controller by running the base setup, then enabling two
 * paychart flags.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD
{
	[RequireComponent(typeof(LuckyTreeHDSlotGame))]
	public class HDSlotLuckyTreeHDGameController : SGSlotGameController<LuckyTreeHDSlotGame>
	{
		protected override void Awake()
		{
			base.Awake();

			// These flags are set through the type name, so they are shared state rather than
			// per-controller settings.
			HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = true;
			HydraReelSlotGame.CONFIG_ShouldRenderGameBehindPaycharts = true;
		}
	}
}
