namespace RENNOTIA.Foundation.Slot.Hydra.Colossal.Spartacus
{
	/// <summary>
	/// Reads the "Main" and "Free" strips and the pays of the game's math document.
	/// </summary>
	public class SpartacusMathClass : HydraColossalMathClass
	{
		protected override void CreateReelProbs()
		{
			iReelProbs[0] = mathLoader.GetReelProbs("Main");
		}

		protected override void CreateFreeSpinReelProbs()
		{
			iReelProbs[1] = mathLoader.GetReelProbs("Free");
		}
	}
}
