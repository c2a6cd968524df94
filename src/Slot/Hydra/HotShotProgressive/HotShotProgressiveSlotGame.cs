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
		/// The first twelve symbols are drawn as their main symbol animation of the map.
		/// </summary>
		protected override AnimatingTileMap GetSymbolAnimation(int iSymbol)
		{
			return iSymbol < assetMap_HotShotProgressive.pAnims_Main.Length ? assetMap_HotShotProgressive.pAnims_Main[iSymbol] : base.GetSymbolAnimation(iSymbol);
		}
	}
}
