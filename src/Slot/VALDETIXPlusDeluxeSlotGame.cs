using RENNOTIA.Foundation.Slot.Hydra;

namespace RENNOTIA.Foundation.Slot
{
	/// <summary>
	/// A Hydra reel slot game whose dashboard buttons are the retail dashboard's, shown only while
	/// CONFIG_UseRetailDashBoardButtons is on. The retail information text and spin-button particle
	/// are the retail dashboard's too, which this engine does not draw.
	/// </summary>
	public class VALDETIXPlusDeluxeSlotGame : HydraReelSlotGame
	{
		public static bool CONFIG_UseRetailDashBoardInformationText = true;
		public static bool CONFIG_UseRetailDashBoardButtons = true;
		public static bool CONFIG_UseRetailSpinButtonParticle = true;

		protected override bool UsesInGameDashboard()
		{
			return base.UsesInGameDashboard() && CONFIG_UseRetailDashBoardButtons;
		}
	}
}
