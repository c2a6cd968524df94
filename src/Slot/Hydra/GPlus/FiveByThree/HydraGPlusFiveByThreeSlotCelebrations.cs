namespace RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree
{
	/// <summary>
	/// The celebrations of the five-by-three games; each game gives its own main-area textures.
	/// </summary>
	public class HydraGPlusFiveByThreeSlotCelebrations : HydraSlotCelebrations
	{
		protected HydraGPlusFiveByThreeSlotCelebrations(bool showingCash) : base(showingCash)
		{
		}
	}
}
