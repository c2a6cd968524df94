namespace RENNOTIA.Foundation.Slot.Hydra.Blade.ReelIntensity.HotMoltenMoney
{
	/// <summary>
	/// Reads the "Main" strips and the pays of the game's math document.
	/// </summary>
	public class HotMoltenMoneyMathClass : HydraPhantomMathModel
	{
		public HotMoltenMoneyMathClass()
		{
			sReelProbKeys.Add("Main");
		}
	}
}
