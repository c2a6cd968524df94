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
        /// The symbols the map animates (only SymbolG, index 6) are drawn as their main animation.
        /// </summary>
        protected override AnimatingTileMap GetSymbolAnimation(int iSymbol)
        {
            AnimatingTileMap[] pAnims = assetMap_BlazingSevensHotShotProgressive.pAnims_Main;
            return iSymbol < pAnims.Length && pAnims[iSymbol] != null ? pAnims[iSymbol] : base.GetSymbolAnimation(iSymbol);
        }
    }
}
