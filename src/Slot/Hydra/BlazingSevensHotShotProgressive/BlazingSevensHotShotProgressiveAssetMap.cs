/*
 * Holds every sound, texture, tile map, After Effects composition, font, particle system and
 * loader the game uses, and fills them in two steps. InitAssetConfigs registers the files to load
 * from one asset bundle under string keys. InitializeAssets then fetches each item by a matching
 * key and stores it in the public fields. The keys in the two methods must match, so renaming one
 * side alone leaves a field unfilled. Several five-slot arrays share one family order: 0 Blazing,
 * 1 Diamond, 2 Double, 3 Triple, 4 BlazingSeven. Logos, reel strips, meters and mini-pay
 * compositions therefore line up by index.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.BlazingSevensHotShotProgressive
{
    public class BlazingSevensHotShotProgressiveAssetMap : AssetMap
    {
        /// <summary>
        /// Seven slots filled in InitializeAssets from SND_rs1 to SND_rs7, in order, at indices 0
        /// to 6.
        /// </summary>
        public PhantomSample[] pSamples_rs = new PhantomSample[7];

        public PhantomSample[] pSamples_Sevens_hit = new PhantomSample[5];

        /// <summary>
        /// Five slots filled from SND_scat1 to SND_scat5 at indices 0 to 4.
        /// </summary>
        public PhantomSample[] pSamples_scat = new PhantomSample[5];

        /// <summary>
        /// Three slots filled from SND_gig_ant1 to SND_gig_ant3 at indices 0 to 2.
        /// </summary>
        public PhantomSample[] pSamples_gig_ant = new PhantomSample[3];

        /// <summary>
        /// A one-element array. Only index 0 is filled, from SND_rollup.
        /// </summary>
        public PhantomSample[] pSamples_rollup = new PhantomSample[1];

        /// <summary>
        /// A one-element array. Only index 0 is filled, from SND_rollupSnap.
        /// </summary>
        public PhantomSample[] pSamples_rollupSnap = new PhantomSample[1];

        /// <summary>
        /// Six slots filled from SND_progressive_winbell_1 to _6 at indices 0 to 5.
        /// </summary>
        public PhantomSample[] pSamples_progressive_winbell = new PhantomSample[6];

        /// <summary>
        /// The instance created here is replaced by the GetPhantomSample result for SND_Bell in
        /// InitializeAssets. The same holds for the other single samples that InitializeAssets
        /// assigns.
        /// </summary>
        public PhantomSample pSample_Bell = new PhantomSample();

        public PhantomSample pSample_bonus_trigger_hot_shot = new PhantomSample();

        public PhantomSample pSample_explosion = new PhantomSample();

        public PhantomSample pSample_explosion_sfx = new PhantomSample();

        public PhantomSample pSample_gig_reelspin = new PhantomSample();

        public PhantomSample pSample_gig_stop = new PhantomSample();

        public PhantomSample pSample_paytable_up5 = new PhantomSample();

        public PhantomSample pSample_ReelStop = new PhantomSample();

        public PhantomSample pSample_another_chance_vox = new PhantomSample();

        public PhantomSample pSample_wind_up_7sec = new PhantomSample();

        public PhantomSample pSample_introj = new PhantomSample();

        public PhantomSample pSample_loopj = new PhantomSample();

        public PhantomSample pSample_outro = new PhantomSample();

        public PhantomSample pSample_BSHSP_SLOT_INTRO = new PhantomSample();

        /// <summary>
        /// Filled by a loop from the textures HelpScreen1 to HelpScreen4, so index k holds page k +
        /// 1.
        /// </summary>
        public PhantomTexture[] pTextures_HelpScreen = new PhantomTexture[4];

        /// <summary>
        /// Indexed by family order. For example, index 4 holds LogoBlazingSeven and index 1 holds
        /// LogoDiamond, not the alphabetical position.
        /// </summary>
        public PhantomTexture[] pTextures_Logo = new PhantomTexture[5];

        /// <summary>
        /// The outer index is the family (0 to 4). Each inner array is allocated in
        /// InitializeAssets with three reels: 0 left, 1 center, 2 right. Until then the inner
        /// arrays are null.
        /// </summary>
        public PhantomTileMap[][] pTileMaps_GIGReels = new PhantomTileMap[5][];

        /// <summary>
        /// Twelve symbol slots. InitializeAssets gives only index 6 a tile map (SymbolG) and sets
        /// every other slot to null.
        /// </summary>
        public PhantomTileMap[] pTileMaps_Main = new PhantomTileMap[12];

        /// <summary>
        /// Parallel to pTileMaps_Main. An entry is built only where the tile map at the same index
        /// is non-null, so only index 6 is non-null after InitializeAssets.
        /// </summary>
        public AnimatingTileMap[] pAnims_Main = new AnimatingTileMap[12];

        /// <summary>
        /// Fetched from the texture named Highlight.
        /// </summary>
        public PhantomTexture pTexture_PayGlow;

        public PhantomTexture pTexture_LinePayline;

        public PhantomTexture pTexture_DiamondPayline;

        public PhantomTexture pTexture_ReelPlate;

        /// <summary>
        /// The four fonts all come from the one Font1 file and differ only by the glyph prefix
        /// passed to GetPhantomFont.
        /// </summary>
        public PhantomFont pFont_BonusMeter;

        public PhantomFont pFont_MeterNumber;

        public PhantomFont pFont_MiniPay;

        public PhantomFont pFont_Pay;

        /// <summary>
        /// Twelve slots, one per symbol index. Indices 0 to 5 hold the letter symbols and 7 to 11
        /// the Gig symbols. Index 6 stays null because that symbol uses the tile map animation
        /// instead.
        /// </summary>
        public AnimatingAEComposition[] aeComps_SymbolAnimations = new AnimatingAEComposition[12];

        /// <summary>
        /// Indexed by family order, filled from the ProMeter compositions.
        /// </summary>
        public AnimatingAEComposition[] aeComps_ProgressiveMeter = new AnimatingAEComposition[5];

        /// <summary>
        /// Indexed by family order, filled from the MiniPay compositions.
        /// </summary>
        public AnimatingAEComposition[] aeComps_MiniPay = new AnimatingAEComposition[5];

        /// <summary>
        /// Indexed by family order, filled from the MiniPay Coords compositions, so
        /// aeComps_MiniPayCoords[i] pairs with aeComps_MiniPay[i].
        /// </summary>
        public AnimatingAEComposition[] aeComps_MiniPayCoords = new AnimatingAEComposition[5];

        public AnimatingAEComposition aeComp_BonusWinMeter;

        public AnimatingAEComposition aeComp_GIGPaylineCoords;

        public AnimatingAEComposition aeComp_GIGCoords;

        /// <summary>
        /// Fetched from WinBurnParticle. Full offset and new-style clipping are switched on right
        /// after it is fetched.
        /// </summary>
        public NewPhantomParticleSystem pParticle_WinningFire;

        /// <summary>
        /// Built from the HotShotBlazingSevensCoords text asset.
        /// </summary>
        public CoordLoader cl_HSP;

        /// <summary>
        /// Built from the Blazing7sHotShotProgressive94Percent text asset.
        /// </summary>
        public MathLoader ml_HSP;

        /// <summary>
        /// Passes the atlas to AssetMap. All loading happens in the two overrides below.
        /// </summary>
        public BlazingSevensHotShotProgressiveAssetMap(Atlas atlas) : base(atlas)
        {
        }

        /// <summary>
        /// Registers every file InitializeAssets later fetches in one AssetConfig for the HD
        /// bundle. The config is then appended to assetConfigs.
        /// </summary>
        protected override void InitAssetConfigs()
        {
            // The base configs are set up first, and this game's bundle config is added after
            // them.
            base.InitAssetConfigs();
            AssetConfig assetConfig = new AssetConfig("BlazingSevensHotShotProgressiveHD.unity3d");
            // Registers numbered JSON files under each name, four for NonAlpha and one for Alpha.
            // The textures and tile maps fetched by name in InitializeAssets are looked up through
            // these.
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "NonAlpha", 4);
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Alpha", 1);
            // Font1 holds all four font prefixes used in InitializeAssets.
            assetConfig.AddFileToLoad(new JsonAssetData("Font1"));
            // These two text assets are read at the end of InitializeAssets by GetCoordLoader and
            // GetMathLoader under the same names.
            assetConfig.AddFileToLoad(new AssetData("HotShotBlazingSevensCoords", AssetType.Text));
            assetConfig.AddFileToLoad(new AssetData("Blazing7sHotShotProgressive94Percent", AssetType.Text));
            // Composition data is wrapped with the current view width and height. The particle
            // system at the end of this group is registered without them.
            assetConfig.AddFileToLoad(new WrappedAssetData("ProMeterTripleAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("ProMeterDoubleAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("ProMeterDiamondAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("ProMeterBlazingSevenAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("ProMeterBlazingAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("GigCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("GigPayLineAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("GigWinMeterAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayBlazingAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayBlazingCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayBlazingSevenAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayBlazingSevenCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayDiamondAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayDiamondCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayDoubleAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayDoubleCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayTripleAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MiniPayTripleCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolBAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolCAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolDAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolEAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolFAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolGigBlazingAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolGigBlazingSevenAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolGigDiamondAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolGigDoubleAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolGigTripleAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            // Fetched in InitializeAssets by GetNewParticleSystem under this same name.
            assetConfig.AddFileToLoad(new WrappedAssetData("WinBurnParticle", typeof(NewPhantomParticleSystem)));
            // Audio entries carry a lookup key (SND_ prefix) and a second name. InitializeAssets
            // fetches samples by the key, so GetPhantomSample("SND_Bell") depends on this line.
            assetConfig.AddFileToLoad(new AssetData("SND_Bell", "Bell", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_bonus_trigger_hot_shot", "bonus_trigger_hot_shot", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_gig_ant1", "gig_ant1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_gig_ant2", "gig_ant2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_gig_ant3", "gig_ant3", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_gig_reelspin", "gig_reelspin", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_gig_stop", "gig_stop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_introj", "introj", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_loopj", "loopj", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_outro", "outro", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_paytable_up5", "paytable_up5", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_progressive_winbell_1", "progressive_winbell_1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_progressive_winbell_2", "progressive_winbell_2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_progressive_winbell_3", "progressive_winbell_3", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_progressive_winbell_4", "progressive_winbell_4", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_progressive_winbell_5", "progressive_winbell_5", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_progressive_winbell_6", "progressive_winbell_6", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_REELSTOP", "REELSTOP", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_rollup", "rollup", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_rollupSnap", "rollupSnap", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_rs1", "rs1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_rs2", "rs2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_rs3", "rs3", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_rs4", "rs4", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_rs5", "rs5", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_rs6", "rs6", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_rs7", "rs7", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_scat1", "scat1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_scat2", "scat2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_scat3", "scat3", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_scat4", "scat4", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_scat5", "scat5", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_wind_up_7sec", "wind_up_7sec", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BSHSP_SLOT_INTRO", "BSHSP_SLOT_INTRO", AssetType.Audio));
            // Without this Add, none of the entries above would be part of assetConfigs.
            this.assetConfigs.Add(assetConfig);
        }

        /// <summary>
        /// Copies the loaded assets into the fields. It fetches each one by the key or name used in
        /// InitAssetConfigs or by the JSON texture and tile map names. Several arrays are filled by
        /// explicit index so that symbol and family order hold.
        /// </summary>
        protected override void InitializeAssets()
        {
            base.InitializeAssets();
            // A per-symbol tile map name table matching the twelve slots of pTileMaps_Main. Only
            // index 6 names a tile map.
            string[] mainSymbolTileMapNames = new string[12];
            mainSymbolTileMapNames[0] = string.Empty;
            mainSymbolTileMapNames[1] = string.Empty;
            mainSymbolTileMapNames[2] = string.Empty;
            mainSymbolTileMapNames[3] = string.Empty;
            mainSymbolTileMapNames[4] = string.Empty;
            mainSymbolTileMapNames[5] = string.Empty;
            mainSymbolTileMapNames[6] = "SymbolG";
            mainSymbolTileMapNames[7] = string.Empty;
            mainSymbolTileMapNames[8] = string.Empty;
            mainSymbolTileMapNames[9] = string.Empty;
            mainSymbolTileMapNames[10] = string.Empty;
            mainSymbolTileMapNames[11] = string.Empty;
            // Worked case: at i = 6 the name is SymbolG, so GetPhantomTileMap receives the
            // one-element array ["SymbolG"]. Every other i stores null.
            for (int i = 0; i < this.pTileMaps_Main.Length; i++)
            {
                if (mainSymbolTileMapNames[i] != string.Empty)
                {
                    string[] tileMapNames = new string[]
                    {
                        mainSymbolTileMapNames[i]
                    };
                    this.pTileMaps_Main[i] = this.GetPhantomTileMap(tileMapNames);
                }
                else
                {
                    this.pTileMaps_Main[i] = null;
                }
            }
            // The bound 12 equals the length of pAnims_Main and pTileMaps_Main.
            for (int j = 0; j < 12; j++)
            {
                if (this.pTileMaps_Main[j] != null)
                {
                    // The animation runs from frame 0 to the last frame, with 16f as the rate
                    // argument. For a tile map of 10 frames the end frame is 9. The same tile map
                    // is passed twice.
                    this.pAnims_Main[j] = new AnimatingTileMap(this.pTileMaps_Main[j], this.pTileMaps_Main[j], 0, 0, this.pTileMaps_Main[j].GetNumFrames() - 1, 16f);
                }
                else
                {
                    this.pAnims_Main[j] = null;
                }
            }
            // For k = 0 the name is HelpScreen1 and for k = 3 it is HelpScreen4.
            for (int k = 0; k < this.pTextures_HelpScreen.Length; k++)
            {
                this.pTextures_HelpScreen[k] = this.GetPhantomTextureFromJSON("HelpScreen" + (k + 1).ToString());
            }
            // Assignments follow family order, not line order. Blazing goes to 0 and BlazingSeven
            // to 4.
            this.pTextures_Logo[0] = this.GetPhantomTextureFromJSON("LogoBlazing");
            this.pTextures_Logo[4] = this.GetPhantomTextureFromJSON("LogoBlazingSeven");
            this.pTextures_Logo[1] = this.GetPhantomTextureFromJSON("LogoDiamond");
            this.pTextures_Logo[2] = this.GetPhantomTextureFromJSON("LogoDouble");
            this.pTextures_Logo[3] = this.GetPhantomTextureFromJSON("LogoTriple");
            this.pTexture_DiamondPayline = this.GetPhantomTextureFromJSON("PayLineDiamond");
            this.pTexture_LinePayline = this.GetPhantomTextureFromJSON("PayLineLine");
            this.pTexture_ReelPlate = this.GetPhantomTextureFromJSON("ReelPlate");
            this.pTexture_PayGlow = this.GetPhantomTextureFromJSON("Highlight");
            // Each family's inner array must exist before the reel assignments below. Without it
            // they would throw a NullReferenceException.
            for (int l = 0; l < this.pTileMaps_GIGReels.Length; l++)
            {
                this.pTileMaps_GIGReels[l] = new PhantomTileMap[3];
            }
            // Each reel strip is fetched from the name list AssetMapHelper builds from a prefix
            // and the count 22. The first index is the family and the second is left, center or
            // right.
            this.pTileMaps_GIGReels[0][0] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("BlazingLeftReel_", 22));
            this.pTileMaps_GIGReels[0][1] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("BlazingCenterReel_", 22));
            this.pTileMaps_GIGReels[0][2] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("BlazingRightReel_", 22));
            this.pTileMaps_GIGReels[4][0] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("BlazingSevenLeftReel_", 22));
            this.pTileMaps_GIGReels[4][1] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("BlazingSevenCenterReel_", 22));
            this.pTileMaps_GIGReels[4][2] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("BlazingSevenRightReel_", 22));
            this.pTileMaps_GIGReels[1][0] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("DiamondLeftReel_", 22));
            this.pTileMaps_GIGReels[1][1] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("DiamondCenterReel_", 22));
            this.pTileMaps_GIGReels[1][2] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("DiamondRightReel_", 22));
            this.pTileMaps_GIGReels[2][0] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("DoubleLeftReel_", 22));
            this.pTileMaps_GIGReels[2][1] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("DoubleCenterReel_", 22));
            this.pTileMaps_GIGReels[2][2] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("DoubleRightReel_", 22));
            this.pTileMaps_GIGReels[3][0] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("TripleLeftReel_", 22));
            this.pTileMaps_GIGReels[3][1] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("TripleCenterReel_", 22));
            this.pTileMaps_GIGReels[3][2] = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("TripleRightReel_", 22));
            // Clears every slot so that index 6, which is never assigned below, is null.
            for (int m = 0; m < this.aeComps_SymbolAnimations.Length; m++)
            {
                this.aeComps_SymbolAnimations[m] = null;
            }
            // Letter symbols are not stored alphabetically. E is at 2, F at 3, D at 4 and C at 5.
            // The Gig symbols sit at 7 plus the family index, so Blazing is at 7 and BlazingSeven
            // at 11.
            this.aeComps_SymbolAnimations[0] = this.GetAeComposition("SymbolAAECompData");
            this.aeComps_SymbolAnimations[1] = this.GetAeComposition("SymbolBAECompData");
            this.aeComps_SymbolAnimations[4] = this.GetAeComposition("SymbolDAECompData");
            this.aeComps_SymbolAnimations[5] = this.GetAeComposition("SymbolCAECompData");
            this.aeComps_SymbolAnimations[2] = this.GetAeComposition("SymbolEAECompData");
            this.aeComps_SymbolAnimations[3] = this.GetAeComposition("SymbolFAECompData");
            this.aeComps_SymbolAnimations[7] = this.GetAeComposition("SymbolGigBlazingAECompData");
            this.aeComps_SymbolAnimations[11] = this.GetAeComposition("SymbolGigBlazingSevenAECompData");
            this.aeComps_SymbolAnimations[8] = this.GetAeComposition("SymbolGigDiamondAECompData");
            this.aeComps_SymbolAnimations[9] = this.GetAeComposition("SymbolGigDoubleAECompData");
            this.aeComps_SymbolAnimations[10] = this.GetAeComposition("SymbolGigTripleAECompData");
            // Meters, mini-pays and their Coords compositions all use family order, 0 Blazing
            // through 4 BlazingSeven.
            this.aeComps_ProgressiveMeter[0] = this.GetAeComposition("ProMeterBlazingAECompData");
            this.aeComps_ProgressiveMeter[4] = this.GetAeComposition("ProMeterBlazingSevenAECompData");
            this.aeComps_ProgressiveMeter[1] = this.GetAeComposition("ProMeterDiamondAECompData");
            this.aeComps_ProgressiveMeter[2] = this.GetAeComposition("ProMeterDoubleAECompData");
            this.aeComps_ProgressiveMeter[3] = this.GetAeComposition("ProMeterTripleAECompData");
            this.aeComps_MiniPay[0] = this.GetAeComposition("MiniPayBlazingAECompData");
            this.aeComps_MiniPay[4] = this.GetAeComposition("MiniPayBlazingSevenAECompData");
            this.aeComps_MiniPay[1] = this.GetAeComposition("MiniPayDiamondAECompData");
            this.aeComps_MiniPay[2] = this.GetAeComposition("MiniPayDoubleAECompData");
            this.aeComps_MiniPay[3] = this.GetAeComposition("MiniPayTripleAECompData");
            this.aeComps_MiniPayCoords[0] = this.GetAeComposition("MiniPayBlazingCoordsAECompData");
            this.aeComps_MiniPayCoords[4] = this.GetAeComposition("MiniPayBlazingSevenCoordsAECompData");
            this.aeComps_MiniPayCoords[1] = this.GetAeComposition("MiniPayDiamondCoordsAECompData");
            this.aeComps_MiniPayCoords[2] = this.GetAeComposition("MiniPayDoubleCoordsAECompData");
            this.aeComps_MiniPayCoords[3] = this.GetAeComposition("MiniPayTripleCoordsAECompData");
            // The three single Gig compositions are fetched by the same names registered in
            // InitAssetConfigs.
            this.aeComp_BonusWinMeter = this.GetAeComposition("GigWinMeterAECompData");
            this.aeComp_GIGPaylineCoords = this.GetAeComposition("GigPayLineAECompData");
            this.aeComp_GIGCoords = this.GetAeComposition("GigCoordsAECompData");
            this.pParticle_WinningFire = this.GetNewParticleSystem("WinBurnParticle");
            this.pParticle_WinningFire.ActivateFullOffset();
            this.pParticle_WinningFire.ActivateNewStyleClipping();
            // Every font reads from Font1. The second argument selects the glyph set by prefix.
            this.pFont_BonusMeter = this.GetPhantomFont("Font1", "ProgressiveFont_");
            this.pFont_MeterNumber = this.GetPhantomFont("Font1", "WinFont_");
            this.pFont_MiniPay = this.GetPhantomFont("Font1", "MiniPayFont_");
            this.pFont_Pay = this.GetPhantomFont("Font1", "PayFont_");
            // Each sample key matches an audio entry in InitAssetConfigs. Numbered files go to
            // index number minus one, so SND_rs7 lands in pSamples_rs[6].
            this.pSample_Bell = this.GetPhantomSample("SND_Bell");
            this.pSample_bonus_trigger_hot_shot = this.GetPhantomSample("SND_bonus_trigger_hot_shot");
            this.pSamples_gig_ant[0] = this.GetPhantomSample("SND_gig_ant1");
            this.pSamples_gig_ant[1] = this.GetPhantomSample("SND_gig_ant2");
            this.pSamples_gig_ant[2] = this.GetPhantomSample("SND_gig_ant3");
            this.pSample_gig_reelspin = this.GetPhantomSample("SND_gig_reelspin");
            this.pSample_gig_stop = this.GetPhantomSample("SND_gig_stop");
            this.pSample_paytable_up5 = this.GetPhantomSample("SND_paytable_up5");
            this.pSamples_progressive_winbell[0] = this.GetPhantomSample("SND_progressive_winbell_1");
            this.pSamples_progressive_winbell[1] = this.GetPhantomSample("SND_progressive_winbell_2");
            this.pSamples_progressive_winbell[2] = this.GetPhantomSample("SND_progressive_winbell_3");
            this.pSamples_progressive_winbell[3] = this.GetPhantomSample("SND_progressive_winbell_4");
            this.pSamples_progressive_winbell[4] = this.GetPhantomSample("SND_progressive_winbell_5");
            this.pSamples_progressive_winbell[5] = this.GetPhantomSample("SND_progressive_winbell_6");
            this.pSample_ReelStop = this.GetPhantomSample("SND_REELSTOP");
            this.pSamples_rollup[0] = this.GetPhantomSample("SND_rollup");
            this.pSamples_rollupSnap[0] = this.GetPhantomSample("SND_rollupSnap");
            this.pSamples_rs[0] = this.GetPhantomSample("SND_rs1");
            this.pSamples_rs[1] = this.GetPhantomSample("SND_rs2");
            this.pSamples_rs[2] = this.GetPhantomSample("SND_rs3");
            this.pSamples_rs[3] = this.GetPhantomSample("SND_rs4");
            this.pSamples_rs[4] = this.GetPhantomSample("SND_rs5");
            this.pSamples_rs[5] = this.GetPhantomSample("SND_rs6");
            this.pSamples_rs[6] = this.GetPhantomSample("SND_rs7");
            this.pSamples_scat[0] = this.GetPhantomSample("SND_scat1");
            this.pSamples_scat[1] = this.GetPhantomSample("SND_scat2");
            this.pSamples_scat[2] = this.GetPhantomSample("SND_scat3");
            this.pSamples_scat[3] = this.GetPhantomSample("SND_scat4");
            this.pSamples_scat[4] = this.GetPhantomSample("SND_scat5");
            this.pSample_wind_up_7sec = this.GetPhantomSample("SND_wind_up_7sec");
            this.pSample_introj = this.GetPhantomSample("SND_introj");
            this.pSample_loopj = this.GetPhantomSample("SND_loopj");
            this.pSample_outro = this.GetPhantomSample("SND_outro");
            this.pSample_BSHSP_SLOT_INTRO = this.GetPhantomSample("SND_BSHSP_SLOT_INTRO");
            // The coordinate and math loaders read the two text assets registered in
            // InitAssetConfigs.
            this.cl_HSP = this.GetCoordLoader("HotShotBlazingSevensCoords");
            this.ml_HSP = this.GetMathLoader("Blazing7sHotShotProgressive94Percent", false, false);
        }
    }
}
