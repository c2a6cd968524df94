namespace RENNOTIA.Foundation.Slot.Hydra.HotShotProgressive
{
	/// <summary>
	/// Hot Shot Progressive on the engine's base behaviour, with its asset map: the math document
	/// is the map's, and the map's twelve main symbols are drawn on the reels.
	/// </summary>
	public class HotShotProgressiveSlotGame : HydraReelSlotGame
	{
		protected HotShotProgressiveAssetMap assetMap_HotShotProgressive;

		protected override void InitAssets()
		{
			base.InitAssets();
			assetMap_HotShotProgressive = new HotShotProgressiveAssetMap(pAtlas);
			assetMap_HotShotProgressive.Load();
		}

		protected override MathLoader GetMathLoader()
		{
			return assetMap_HotShotProgressive.ml_HSP;
		}

		/// <summary>
		/// The base symbols with their pays, each of the first twelve drawn as its main symbol
		/// animation of the map.
		/// </summary>
		protected override HydraSymbol[] CreateSymbols()
		{
			HydraSymbol[] pSymbols = base.CreateSymbols();
			for (int i = 0; i < assetMap_HotShotProgressive.pAnims_Main.Length; i++)
			{
				int[] iPays = new int[mathModel.GetReelProbs(0).Length];
				for (int j = 0; j < iPays.Length; j++)
				{
					iPays[j] = mathModel.GetSymbolPay(i, j);
				}
				pSymbols[i] = new HydraSymbol(i, assetMap_HotShotProgressive.pAnims_Main[i], pSymbols[i].GetWidth(), pSymbols[i].GetHeight());
				pSymbols[i].SetSymbolPay(iPays);
			}
			return pSymbols;
		}
	}
}
