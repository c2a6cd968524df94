namespace RENNOTIA.Foundation.Slot.Hydra.BlazingSevensHotShotProgressive
{
	/// <summary>
	/// Blazing Sevens Hot Shot Progressive on the engine's base behaviour, with its asset map: the
	/// math document is the map's, and a symbol that has a main animation in the map is drawn as
	/// it; the others keep the base art.
	/// </summary>
	public class BlazingSevensHotShotProgressiveSlotGame : HydraReelSlotGame
	{
		protected BlazingSevensHotShotProgressiveAssetMap assetMap_BlazingSevensHotShotProgressive;

		protected override void InitAssets()
		{
			base.InitAssets();
			assetMap_BlazingSevensHotShotProgressive = new BlazingSevensHotShotProgressiveAssetMap(pAtlas);
			assetMap_BlazingSevensHotShotProgressive.Load();
		}

		protected override MathLoader GetMathLoader()
		{
			return assetMap_BlazingSevensHotShotProgressive.ml_HSP;
		}

		/// <summary>
		/// The base symbols with their pays; those the map animates (only SymbolG, index 6) are
		/// drawn as their main animation.
		/// </summary>
		protected override HydraSymbol[] CreateSymbols()
		{
			HydraSymbol[] pSymbols = base.CreateSymbols();
			for (int i = 0; i < assetMap_BlazingSevensHotShotProgressive.pAnims_Main.Length; i++)
			{
				if (assetMap_BlazingSevensHotShotProgressive.pAnims_Main[i] == null)
				{
					continue;
				}
				int[] iPays = new int[mathModel.GetReelProbs(0).Length];
				for (int j = 0; j < iPays.Length; j++)
				{
					iPays[j] = mathModel.GetSymbolPay(i, j);
				}
				pSymbols[i] = new HydraSymbol(i, assetMap_BlazingSevensHotShotProgressive.pAnims_Main[i], pSymbols[i].GetWidth(), pSymbols[i].GetHeight());
				pSymbols[i].SetSymbolPay(iPays);
			}
			return pSymbols;
		}
	}
}
