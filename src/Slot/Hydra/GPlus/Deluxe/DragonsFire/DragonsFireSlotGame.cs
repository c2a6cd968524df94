using RENNOTIA.Foundation.Slot.Hydra.GPlusDeluxe;

namespace RENNOTIA.Foundation.Slot.Hydra.GPlus.Deluxe.DragonsFire;

/// <summary>
/// Dragons Fire on the Hydra engine, a G+ Deluxe game: it loads the common and branded G+
/// Deluxe maps and the deluxe sound map of its own sounds bundle. Its reels stand where the
/// common map places them, and the common map's big-win texts show over them at their
/// celebration levels; the free-spin, anticipation and sound parts of the maps wait for the
/// features that play them. The math document is the only asset of the game's own bundle.
/// </summary>
public class DragonsFireSlotGame : HydraReelSlotGame
{
    protected HydraGPlusDeluxeFinalAssetMap assetMap_GPlusDeluxeCommon;
    protected HydraGPlusDeluxeBrandedAssetMap assetMap_GPlusDeluxeBranded;
    protected HydraGPlusDeluxeSoundAssetMap assetMap_GPlusDeluxeSounds;

    protected override void InitAssets()
    {
        base.InitAssets();
        assetMap_GPlusDeluxeCommon = new HydraGPlusDeluxeFinalAssetMap(pAtlas);
        assetMap_GPlusDeluxeCommon.Load();
        assetMap_GPlusDeluxeBranded = new HydraGPlusDeluxeBrandedAssetMap(pAtlas);
        assetMap_GPlusDeluxeBranded.Load();
        assetMap_GPlusDeluxeSounds = new HydraGPlusDeluxeSoundAssetMap(pAtlas, "DragonsFireSounds.unity3d");
        assetMap_GPlusDeluxeSounds.Load();
    }

    protected override MathLoader GetMathLoader()
    {
        return LoadMathLoader("DragonsFire.unity3d", "DragonsFireMath");
    }

    /// <summary>
    /// The big-win texts at the levels the common map fills, over the reels.
    /// </summary>
    public override void InitCelebrations()
    {
        base.InitCelebrations();
        for (int i = 0; i < assetMap_GPlusDeluxeCommon.pTextures_BigWinText.Length; i++)
        {
            if (assetMap_GPlusDeluxeCommon.pTextures_BigWinText[i] != null)
            {
                pSlotCelebrationManager.AddMainAreaTexture(assetMap_GPlusDeluxeCommon.pTextures_BigWinText[i], i, GetReelPlateDrawRect());
            }
        }
    }

    protected override PhantomRect GetReelPlateDrawRect()
    {
        return assetMap_GPlusDeluxeCommon.GetRectForAllReels();
    }

    protected override PhantomRect GetClipRectForReelOnSet(int reelSetID, int reelIndex)
    {
        return assetMap_GPlusDeluxeCommon.GetRectForReel(reelIndex);
    }
}
