namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// One win of a spin: a payline (or the scatter), its symbols, how many of them won, the credits
	/// and the text shown for it.
	/// </summary>
	public class WinningLineInfo
	{
		public enum WinningLineType
		{
			NORMAL_WIN,
			SCATTER_WIN
		}

		public int winningSymbolCount;
		public WinningLineType winningLineType;
		public int paylineIndex;
		public long creditsWon;
		public int iPaylineMultiplier = 1;
		public string text;
		public PhantomColor payboxColor;

		private PhantomArrayList<HydraSymbol> pList_Symbols;
		private readonly PhantomArrayList<int> pList_WinningSymbolIndexes = new PhantomArrayList<int>();
		private HydraSymbol pWinningSymbol;

		public void SetSymbolsInPayline(PhantomArrayList<HydraSymbol> symbols)
		{
			pList_Symbols = symbols;
		}

		public PhantomArrayList<HydraSymbol> GetSymbolsInPayline()
		{
			return pList_Symbols;
		}

		public void AddWinningSymbol(int symbolIndex)
		{
			pList_WinningSymbolIndexes.Add(symbolIndex);
		}

		public void SetWinningHydraSymbol(HydraSymbol symbol)
		{
			pWinningSymbol = symbol;
		}
	}
}
