namespace RENNOTIA.Foundation.Slot.Hydra.Blade.ReelIntensity.HotMoltenMoney
{
	/// <summary>
	/// Hot Molten Money on the engine's base behaviour: the HydraBase art, and the math class its
	/// controller sets on the game's math document, the one file of its own bundle.
	/// </summary>
	public class HotMoltenMoneySlotGame : HydraReelSlotGame
	{
		protected override MathLoader GetMathLoader()
		{
			return LoadMathLoader("HotMoltenMoney.unity3d", "HotMoltenMoneyMath");
		}
	}
}
