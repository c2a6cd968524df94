namespace RENNOTIA.Foundation.Slot.Hydra.Colossal.Spartacus
{
	/// <summary>
	/// Spartacus on the Hydra engine: the math class its controller sets reads the game's math
	/// document, the only asset of its bundle.
	/// </summary>
	public class SpartacusSlotGame : HydraReelSlotGame
	{
		protected override MathLoader GetMathLoader()
		{
			return LoadMathLoader("Spartacus.unity3d", "SpartacusMath");
		}
	}
}
