namespace RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD
{
	/// <summary>
	/// Wild Shootout HD on the Hydra engine: WildShootoutMathModelHD reads the math document of
	/// WildShootoutAssetMapHD, and the symbols are the map's base-game symbols, indexed by
	/// WildShootoutSlotEnumsHD, whose wild and wild sheriffs stand in for the others on a payline.
	/// </summary>
	public class WildShootoutSlotGameHD : HydraReelSlotGame
	{
		private WildShootoutAssetMapHD assetMap_WildShootout;

		private void Awake()
		{
			mathModel = new WildShootoutMathModelHD();
		}

		protected override void InitAssets()
		{
			base.InitAssets();
			assetMap_WildShootout = new WildShootoutAssetMapHD(pAtlas);
			assetMap_WildShootout.Load();
		}

		protected override MathLoader GetMathLoader()
		{
			return assetMap_WildShootout.mathLoader;
		}

		/// <summary>
		/// A symbol for each symbol ID, drawn from the map's base-game animations at the size of a
		/// reel's row, with the pays of the math.
		/// </summary>
		protected override HydraSymbol[] CreateSymbols()
		{
			int iReels = mathModel.GetReelProbs(0).Length;
			int[][] iSymbolPays = new int[PhantomMathModel.MAX_SYMBOL_COUNT][];
			for (int i = 0; i < iSymbolPays.Length; i++)
			{
				iSymbolPays[i] = new int[iReels];
			}
			mathModel.InitSymbolPays(iSymbolPays);
			PhantomRect pRect_Reel = GetClipRectForReelOnSet(0, 0);
			HydraSymbol[] pSymbols = new HydraSymbol[WildShootoutSlotEnumsHD.SYMBOL_COUNT];
			for (int i = 0; i < pSymbols.Length; i++)
			{
				pSymbols[i] = new HydraSymbol(i, assetMap_WildShootout.pAnims_Main[i], pRect_Reel.w, pRect_Reel.h / VISIBLE_ROWS);
				pSymbols[i].SetSymbolPay(iSymbolPays[i]);
			}
			pSymbols[WildShootoutSlotEnumsHD.SYMBOL_WILD].SetWildBehavior(true, true);
			pSymbols[WildShootoutSlotEnumsHD.SYMBOL_SHERIFF_WILD].SetWildBehavior(true, true);
			pSymbols[WildShootoutSlotEnumsHD.SYMBOL_SHERIFF_TOP_WILD].SetWildBehavior(true, true);
			pSymbols[WildShootoutSlotEnumsHD.SYMBOL_SHERIFF_BOT_WILD].SetWildBehavior(true, true);
			return pSymbols;
		}
	}
}
