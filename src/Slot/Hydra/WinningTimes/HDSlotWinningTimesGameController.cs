/*
 * Binds the WinningTimes slot game to the shared slot controller; in Awake, after base setup, it
 * sets three static HydraReelSlotGame flags shared by all instances.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.WinningTimes 
{
	[RequireComponent(typeof(WinningTimesSlotGame))]
	public class HDSlotWinningTimesGameController : SGSlotGameController<WinningTimesSlotGame>
	{
		protected override void Awake ()
		{
			base.Awake ();

			HydraReelSlotGame.CONFIG_UsingInGameDashboard = false;
			HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = true;
			HydraReelSlotGame.CONFIG_ShouldRenderGameBehindPaycharts = true; 
		}
	}
}
