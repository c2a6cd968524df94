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
		/// The symbols of WildShootoutSlotEnumsHD are drawn as the map's base-game animations.
		/// </summary>
		protected override AnimatingTileMap GetSymbolAnimation(int iSymbol)
		{
			return iSymbol < WildShootoutSlotEnumsHD.SYMBOL_COUNT ? assetMap_WildShootout.pAnims_Main[iSymbol] : base.GetSymbolAnimation(iSymbol);
		}

		protected override HydraSymbol[] CreateSymbols()
		{
			HydraSymbol[] pSymbols = base.CreateSymbols();
			pSymbols[WildShootoutSlotEnumsHD.SYMBOL_WILD].SetWildBehavior(true, true);
			pSymbols[WildShootoutSlotEnumsHD.SYMBOL_SHERIFF_WILD].SetWildBehavior(true, true);
			pSymbols[WildShootoutSlotEnumsHD.SYMBOL_SHERIFF_TOP_WILD].SetWildBehavior(true, true);
			pSymbols[WildShootoutSlotEnumsHD.SYMBOL_SHERIFF_BOT_WILD].SetWildBehavior(true, true);
			return pSymbols;
		}
	}
}
