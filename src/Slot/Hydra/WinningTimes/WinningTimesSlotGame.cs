namespace RENNOTIA.Foundation.Slot.Hydra.WinningTimes
{
	/// <summary>
	/// Winning Times on the Hydra engine: WinningTimesMathModel reads the game's math document,
	/// the only asset of its bundle, and the three wild symbols of WinningTimesSlotEnums stand in
	/// for the others on a payline.
	/// </summary>
	public class WinningTimesSlotGame : HydraReelSlotGame
	{
		private void Awake()
		{
			mathModel = new WinningTimesMathModel();
		}

		protected override MathLoader GetMathLoader()
		{
			return LoadMathLoader("WinningTimes.unity3d", "WinningTimesMath");
		}

		protected override HydraSymbol[] CreateSymbols()
		{
			HydraSymbol[] pSymbols = base.CreateSymbols();
			pSymbols[WinningTimesSlotEnums.SYMBOL_WILD_TWO_X].SetWildBehavior(true, true);
			pSymbols[WinningTimesSlotEnums.SYMBOL_WILD_THREE_X].SetWildBehavior(true, true);
			pSymbols[WinningTimesSlotEnums.SYMBOL_WILD_FIVE_X].SetWildBehavior(true, true);
			return pSymbols;
		}
	}
}
