/*
 * Each test loads one game's asset map against a 2048 by 1536 atlas and checks that named
 * textures, coordinate-derived rects, animations, tile maps and sounds come out as the bundles
 * give them. Map tests go through Load, which builds the map from a factory, calls its Load and
 * fails on any error entry in StandIn.Log, so a map that loads without throwing but misses an
 * asset still fails. Sounds are checked through AssertPlays, which starts the sample and asks
 * whether it is playing. The last two tests differ: one parses payline text directly, and the
 * other loads from an altered copy of a bundle to check that missing names are logged and left
 * null.
 */
using System;
using System.IO;
using System.Linq;
using Host;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.BladeHD.DragonsOverNanjingHD;
using RENNOTIA.Foundation.Slot.Hydra.BladeHD.KronosFatherOfZeusHD;
using RENNOTIA.Foundation.Slot.Hydra.BlazingSevensHotShotProgressive;
using RENNOTIA.Foundation.Slot.Hydra.Colossal.Jackpot;
using RENNOTIA.Foundation.Slot.Hydra.ColossalHD;
using RENNOTIA.Foundation.Slot.Hydra.GPlus.Deluxe;
using RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPay;
using RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPayHD;
using RENNOTIA.Foundation.Slot.Hydra.GPlusDeluxe;
using RENNOTIA.Foundation.Slot.Hydra.HotShotProgressive;
using RENNOTIA.Foundation.Slot.Hydra.MonopolyBigMoneyReel;
using RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain;
using RENNOTIA.Foundation.Slot.Hydra.MonopolyWheelLuxuryDiamonds;
using RENNOTIA.Foundation.Slot.Hydra.OriginalIP2015HD.RainforestDream;
using RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD;
using RENNOTIA.Foundation.Slot.Hydra.ReelEmIn2CatchTheBigOne;
using RENNOTIA.Foundation.Slot.Hydra.TwinFireHD;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.CashSpin;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.CashSpinHD;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.CashWave;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.CashWizard;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.DFDC.EightyEightFortunes;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.QuickHitsWRFGF;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.SuperRiseOfRa;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.Titanic;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    public class AssetMapTests : World
    {
        /// <summary>
        /// The factory receives a fresh 2048 by 1536 Atlas, so a normalized width asserted later is
        /// a pixel width over 2048. The error check runs only after map.Load, so it catches an
        /// error logged anywhere during loading, not just an exception; the map is returned only
        /// when the log holds none.
        /// </summary>
        private static T Load<T>(Func<Atlas, T> create) where T : AssetMap
        {
            T map = create(new Atlas(2048, 1536));
            map.Load();
            Assert.DoesNotContain(StandIn.Log, entry => entry.Key == LogType.Error);
            return map;
        }

        /// <summary>
        /// Play runs before IsPlaying, so the assertion shows the sample can actually start; a null
        /// sample throws on Play rather than failing the assertion.
        /// </summary>
        private static void AssertPlays(PhantomSample sample)
        {
            sample.Play();
            Assert.True(sample.IsPlaying());
        }

        [Fact]
        public void HydraBaseMapGivesTheSharedBoxesSoundsAndCoinSpray()
        {
            HydraBaseAssetMap map = Load(atlas => new HydraBaseAssetMap(atlas));

            // The expected width is written as 64f / 2048, a 64-pixel frame scaled by the atlas's
            // 2048-pixel width, which is 0.03125 exactly, so it is compared without a precision
            // argument.
            Assert.Equal("ColoredBox", map.pTexture_coloredBox.name);
            Assert.Equal(64f / 2048, map.pTexture_coloredBox.w);
            AssertPlays(map.pSample_reelstop);
            Assert.NotNull(map.pParticle_CoinSpray);
        }

        [Fact]
        public void LuckyTreeMapGivesItsPickemArtCoordsAndSounds()
        {
            LuckyTreeHDAssetMap map = Load(atlas => new LuckyTreeHDAssetMap(atlas));

            Assert.Equal("BO_BtnBack", map.pTexture_BO_BtnBack.name);
            // The third argument rounds both values to three decimal places, so small float error
            // from scaling the coords does not fail the check.
            Assert.Equal(0.25f, map.coordLoader.GetMidPoint(12).x, 3);
            AssertPlays(map.pSample_big_winner);
        }

        [Fact]
        public void MonopolyPartyTrainMapPlacesItsReelPlateAndReelClips()
        {
            MonopolyPartyTrainAssetMap map = Load(atlas => new MonopolyPartyTrainAssetMap(atlas));

            PhantomSprite plate = map.GetStaticReelPlate(0);
            Assert.Equal(0.05f, plate.GetMidPosition().x, 3);
            PhantomRect clip = map.GetClipRectForReel(1);
            // Four decimal places are used for the clip because at three the expected y of -0.0026
            // would round to -0.003 and the check would be looser.
            Assert.Equal(0.8f, clip.x, 4);
            Assert.Equal(-0.0026f, clip.y, 4);
            AssertPlays(map.GetReelStopSample());
            Assert.NotNull(map.GetMonopolyMathLoader());
        }

        [Fact]
        public void WildShootoutMapGivesItsBackgroundAndGunshot()
        {
            WildShootoutAssetMapHD map = Load(atlas => new WildShootoutAssetMapHD(atlas));

            Assert.Equal("Background", map.pTexture_Background.name);
            AssertPlays(map.pSample_WILD_GUNSHOT);
        }

        [Fact]
        public void HotShotMapSwapsTheHelpButtonArtAndLeavesMouseOversOut()
        {
            HotShotProgressiveAssetMap map = Load(atlas => new HotShotProgressiveAssetMap(atlas));

            // Slot 0 holds GameInfo_2 and slot 3 GameInfo_1, the reverse of their numbers, while
            // slot 1 is expected to stay null.
            Assert.Equal("GameInfo_2", map.pTextures_HelpButton[0].name);
            Assert.Equal("GameInfo_1", map.pTextures_HelpButton[3].name);
            Assert.Null(map.pTextures_HelpButton[1]);
            Assert.Equal("HelpScreen_01", map.pTextures_HelpScreen[0].name);
        }

        [Fact]
        public void BlazingSevensMapGivesItsPaylineAndReelStopSounds()
        {
            BlazingSevensHotShotProgressiveAssetMap map = Load(atlas => new BlazingSevensHotShotProgressiveAssetMap(atlas));

            Assert.Equal("PayLineDiamond", map.pTexture_DiamondPayline.name);
            // The array must reach at least seven entries for index 6 to exist.
            AssertPlays(map.pSamples_rs[6]);
        }

        [Fact]
        public void ColossalJackpotsMapGivesItsMeterFontAndCoords()
        {
            HydraColossalJackpotsGraphicsAssetMap map = Load(atlas => new HydraColossalJackpotsGraphicsAssetMap(atlas));

            Assert.Equal("BigWinMeter", map.pTexture_BigWinMeter.name);
            Assert.NotNull(map.pFont_Meter);
            Assert.Equal(0.3f, map.coordLoader_HydraColossalJackpots.GetRect(3).x, 3);
        }

        [Fact]
        public void GPlusDeluxeCommonMapSpansItsReelsFromTheCoords()
        {
            HydraGPlusDeluxeFinalAssetMap map = Load(atlas => new HydraGPlusDeluxeFinalAssetMap(atlas));

            // Reel 0's left edge and the span of all reels are read at three places, while index 5
            // is expected to report a width of exactly 1.
            Assert.Equal(0.3f, map.GetRectForReel(0).x, 3);
            Assert.Equal(0.5f, map.GetRectForAllReels().w, 3);
            Assert.Equal(1f, map.GetRectForReel(5).w);
            Assert.NotNull(map.GetTallyFontSprite());
        }

        [Fact]
        public void GPlusDeluxeBrandedMapPlacesItsAwardAndPlaysBonusHits()
        {
            HydraGPlusDeluxeBrandedAssetMap map = Load(atlas => new HydraGPlusDeluxeBrandedAssetMap(atlas));

            // PlayFSAwarded is given 12 free spins and the current time before the free-spins font
            // is read, so the font's position is checked after that call has run.
            map.PlayFSAwarded(12, PhantomUtil.PhantomGetTimeMS());
            Assert.Equal(0.05f, map.GetNumberFreeSpinsFont().GetMidPosition().x, 3);
            // The test expects PlayBonusHit(4) to start pSamples_BonusTrigger[4], so the argument
            // selects the trigger sample by index.
            map.PlayBonusHit(4);
            Assert.True(map.pSamples_BonusTrigger[4].IsPlaying());
        }

        [Fact]
        public void GPlusDeluxeSoundMapFillsItsStingerSlots()
        {
            // This map takes the bundle's name as its second argument, here the DragonsFire sound
            // bundle.
            HydraGPlusDeluxeSoundAssetMap map = Load(atlas => new HydraGPlusDeluxeSoundAssetMap(atlas, "DragonsFireSounds.unity3d"));

            // Stinger slot 0 is expected empty while slot 9 is filled, so the array is sparse and
            // an index check alone does not show a sound exists.
            Assert.Null(map.pSamples_Stinger[0]);
            AssertPlays(map.pSamples_Stinger[9]);
            AssertPlays(map.pSamples_Bangup[15]);
        }

        [Fact]
        public void CashSpinMapGivesItsBordersCardSymbolsAndReelSpins()
        {
            CashSpinAssetMap map = Load(atlas => new CashSpinAssetMap(atlas));

            Assert.Equal("BottomBG", map.pTextures_ReelplateBorders[2].name);
            Assert.Equal("SpinTheWheelText", map.pTexture_PressSpinButtonText.name);
            Assert.Equal("AceSymbol", map.pAnims_Main[5].GetCurrentTexture().name);
            AssertPlays(map.pSamples_BSReelSpins[2]);
        }

        [Fact]
        public void CashSpinHDMapPairsItsPaychartArtWithTheCoords()
        {
            CashSpinHDAssetMap map = Load(atlas => new CashSpinHDAssetMap(atlas));

            // Textures and rects are held in parallel nested lists: page 0, item 4 of one pairs
            // with page 0, item 4 of the other.
            Assert.Equal("WheelPays", map.pList_PayChartTextures[0][4].name);
            Assert.Equal(0.1f, map.pList_PayChart_Rects[0][4].x, 3);
            Assert.Equal(0.3f, map.pList_PayChart_Rects[0][4].y, 3);
            AssertPlays(map.pSamples_MoneyBagAnticipations[2]);
        }

        [Fact]
        public void CashWaveMapAnimatesTheFreeWildWithItsOwnFrames()
        {
            CashWaveAssetMap map = Load(atlas => new CashWaveAssetMap(atlas));

            // The animation is started before its texture is read, and the expected name ends in
            // _1, the first frame of its own sequence.
            map.pAnims_FreeSymbols[0].StartAnimation(PhantomUtil.PhantomGetTimeMS());
            Assert.Equal("FSWildSymboAnim_1", map.pAnims_FreeSymbols[0].GetCurrentTexture().name);
            Assert.Equal("BottomBackground", map.pTextures_ReelplateBorders[2].name);
            AssertPlays(map.pSamples_StoryboardMusic[9]);
        }

        [Fact]
        public void SuperMultiPayMapGivesItsMenuTransfersAndReelSpins()
        {
            HydraSuperMultiPayAssetMap map = Load(atlas => new HydraSuperMultiPayAssetMap(atlas));

            Assert.Equal("MenuGrey", map.pTextures_Menu[3].name);
            Assert.Null(map.pTextures_Menu[1]);
            // GetTile(16) is expected to give Transfer3High_17: tile indices start at 0 while the
            // names are numbered from 1.
            Assert.Equal("Transfer3High_17", map.pTileMap_Transfer3High.GetTile(16).name);
            AssertPlays(map.pSample_grp3_reelspin[8]);
        }

        [Fact]
        public void CashWizardMapGivesItsSymbolsChecksAndCelebrationVoices()
        {
            CashWizardAssetMap map = Load(atlas => new CashWizardAssetMap(atlas));

            Assert.Equal("CherrySymbol", map.pAnims_Symbols[7].GetCurrentTexture().name);
            // pDict_CheckTextures is read by key, so 3 is a key and not a position.
            Assert.Equal("OneSpinTwoXCheck", map.pDict_CheckTextures[3].name);
            AssertPlays(map.pSamples_VO_Celebrations[5]);
        }

        [Fact]
        public void EightyEightFortunesMapGivesItsMetersSymbolsAndBangups()
        {
            EightyEightFortunesAssetMap map = Load(atlas => new EightyEightFortunesAssetMap(atlas));

            // Index 0 holds ProgressiveMeter_04, so the list's order is not the numeric order of
            // the names.
            Assert.Equal("ProgressiveMeter_04", map.pTextures_ProgressiveMeters[0].name);
            Assert.Equal("Ace", map.pAnimTilemap_Main[6].GetCurrentTexture().name);
            AssertPlays(map.pSamples_Bangups[14]);
        }

        [Fact]
        public void QuickHitsMapGivesItsPickemArtAndReelSpins()
        {
            QuickHitsWRFGFAssetMap map = Load(atlas => new QuickHitsWRFGFAssetMap(atlas));

            Assert.Equal("button1_1", map.pPickemQuestionTexture.name);
            Assert.Equal("2xCheck_1", map.pPickemCheckMark.name);
            AssertPlays(map.pSamples_reelSpins[3]);
        }

        [Fact]
        public void SuperRiseOfRaMapGivesItsSymbolsMultipliersAndBangups()
        {
            SuperRiseOfRaAssetMap map = Load(atlas => new SuperRiseOfRaAssetMap(atlas));

            Assert.Equal("BonusSymbol", map.pAnims_Symbols[15].GetCurrentTexture().name);
            // Slot 15 is filled and slot 21 is null, so the symbol array has gaps.
            Assert.Null(map.pAnims_Symbols[21]);
            Assert.Equal("1x", map.pTileMapFSMultiplier.GetTile(1).name);
            AssertPlays(map.pSamples_BangUp[8]);
        }

        [Fact]
        public void TitanicSoundMapSharesOneStingerAndGivesItsScratches()
        {
            TitanicSoundAssetMap map = Load(atlas => new TitanicSoundAssetMap(atlas));

            // Assert.Same requires slots 0 and 8 to hold one instance, not two loads of the same
            // clip, so playing slot 8 also plays slot 0.
            Assert.Same(map.pSamples_Stingers[0], map.pSamples_Stingers[8]);
            AssertPlays(map.pSamples_Stingers[8]);
            AssertPlays(map.pSamples_TI_Draw_ScratchSounds[3]);
        }

        [Fact]
        public void KronosMapGivesItsSymbolsShadowsAndFlaggedSounds()
        {
            KronosFatherOfZeusHDAssetMap map = Load(atlas => new KronosFatherOfZeusHDAssetMap(atlas));

            Assert.Equal("BG_Sym_Pegasus", map.pAnims_MainSymbols[8].GetCurrentTexture().name);
            Assert.Null(map.pAnims_MainSymbols[9]);
            Assert.Equal("BG_Sym_BonusTrigger_Shadow", map.pTexture_SymShadows[10].name);
            // Only the flag's value is checked here; the sample is not played.
            Assert.True(map.pSamples_LiquidStingers[20].bUseNewSoundFunctionality);
            AssertPlays(map.pSamples_BW_Words[0]);
        }

        [Fact]
        public void DragonsOverNanjingMapGivesItsGlowsMiniSymbolsAndDragons()
        {
            DragonsOverNanjingHDAssetMap map = Load(atlas => new DragonsOverNanjingHDAssetMap(atlas));

            Assert.Equal("SYM_XX_Dragonglow_Aqua", map.pTexture_SYM_Overlay_Dragonglows[4].name);
            Assert.Equal("SYM_XX_MiniBonus", map.pAnim_WS_MiniSymbols[15].GetCurrentTexture().name);
            Assert.Equal("SCATTERPAYws", map.pTilemap_WS_miniReelTextTextures.GetTile(2).name);
            Assert.NotNull(map.aeComp_Dragon_FlyIn[5]);
            Assert.True(map.pSample_FS_Bonus_Trigs[2].bUseNewSoundFunctionality);
        }

        [Fact]
        public void MonopolyBigMoneyReelMapPlacesItsInfoTextAndWheelIntroFromTheCoords()
        {
            MonopolyBigMoneyReelAssetMap map = Load(atlas => new MonopolyBigMoneyReelAssetMap(atlas));

            // Both coordinates of the sprite's mid position are checked, so its placement is
            // tested on both axes.
            Assert.Equal(0.65f, map.pSprite_InfoText_GO.GetMidPosition().x, 3);
            Assert.Equal(0.45f, map.pSprite_InfoText_GO.GetMidPosition().y, 3);
            // pRects_WheelIntroText is a jagged array: group 1 holds at least two rects, whose
            // left edges are 0.5 and 0.6.
            Assert.Equal(0.5f, map.pRects_WheelIntroText[1][0].x, 3);
            Assert.Equal(0.6f, map.pRects_WheelIntroText[1][1].x, 3);
            Assert.True(map.pSamples_GoTrigger[4].bUseNewSoundFunctionality);
        }

        [Fact]
        public void MonopolyWheelMapGivesItsSymbolsPropertiesAndMechanicalReels()
        {
            MonopolyWheelLuxuryDiamondsAssetMap map = Load(atlas => new MonopolyWheelLuxuryDiamondsAssetMap(atlas));

            Assert.Equal("SymbolBBonus", map.pAnims_Symbols[7].GetCurrentTexture().name);
            Assert.Equal("PropertyNewYorkAve", map.pDict_PropertyTitleTextures[22].name);
            Assert.Equal("Seam08", map.pList_SeamOptions[7].name);
            // The overlays are indexed three deep, and the test expects entry [2][21][0] to be
            // present.
            Assert.NotNull(map.pAEComps_ReelOverlays[2][21][0]);
            AssertPlays(map.pDict_WheelPickEndCues[3][3]);
        }

        [Fact]
        public void RainforestDreamMapGivesItsBaseSymbols()
        {
            RainforestDreamAssetMap map = Load(atlas => new RainforestDreamAssetMap(atlas));

            Assert.Equal("BGSymE", map.pAnims_BaseSymbols[9].GetCurrentTexture().name);
            Assert.Equal("BGSymFullWild3", map.pAnims_BaseSymbols[3].GetCurrentTexture().name);
            Assert.Equal("FGWildLockFrame", map.pTexture_Vines.name);
            Assert.NotNull(map.pAEComp_FGTransOutExit);
        }

        [Fact]
        public void ReelEmIn2MapIndexesItsFishByCatchAndGivesItsMechanicalReels()
        {
            ReelEmIn2AssetMap map = Load(atlas => new ReelEmIn2AssetMap(atlas));

            // These arrays are indexed by the aniTypes enum cast to int, so the enum's order fixes
            // each fish's slot; BOOT has an award composition but no bite one.
            Assert.Equal("Walleye_Small", map.pTextures_NewspaperPictures[(int)aniTypes.WALLEYE].name);
            Assert.NotNull(map.pAEComp_FishAward[(int)aniTypes.BOOT]);
            Assert.Null(map.pAEComp_FishBite[(int)aniTypes.BOOT]);
            Assert.Equal("Seam0 1", map.pList_SeamOptions[0].name);
            // Overlay group 0 is expected to hold exactly 22 compositions.
            Assert.Equal(22, map.pAEComp_MechOverlays[0].Length);
            AssertPlays(map.pSamples_ReelStops[2]);
        }

        [Fact]
        public void TwinFireMapReadsItsPaylinesAndGivesItsMiniReelSymbols()
        {
            TwinFireHDAssetMap map = Load(atlas => new TwinFireHDAssetMap(atlas));

            // Each payline lists one row index per reel: 25 lines over five reels for the main
            // game, and three-entry lines for the mini reels.
            Assert.Equal(25, map.pPaylines_Main.GetPaylines().Length);
            Assert.Equal(new[] { 0, 1, 2, 1, 0 }, map.pPaylines_Main.GetPaylines()[3]);
            Assert.Equal(new[] { 1, 1, 1 }, map.pPaylines_Mini.GetPaylines()[0]);
            Assert.Equal("miniReel_tripleJackpot_Sym_AA_trplJackpot", map.pAnims_BaseSymbols[45].GetCurrentTexture().name);
            // Symbol 45 is filled while 6 is null, so the symbol array has gaps.
            Assert.Null(map.pAnims_BaseSymbols[6]);
            AssertPlays(map.pSamples_TF_HS_Vox[4]);
        }

        [Fact]
        public void ColossalSoundMapGivesItsReelSpinsAndBangups()
        {
            HydraColossalSoundAssetMapHD map = Load(atlas => new HydraColossalSoundAssetMapHD(atlas));

            // The ninth reel-spin sample sits at zero-based index 8 of the list and is the same
            // instance as its own field.
            Assert.Same(map.pSample_ReelSpin9, map.pSample_ReelSpinSamples[8]);
            AssertPlays(map.pSample_ReelSpinSamples[8]);
            Assert.Null(map.pSamples_Stinger[0]);
            AssertPlays(map.pSamples_Bangup[15]);
        }

        [Fact]
        public void SuperMultiPayHDMapGivesItsReelFramesFontsAndReelSpins()
        {
            HydraSuperMultiPayHDAssetMap map = Load(atlas => new HydraSuperMultiPayHDAssetMap(atlas));

            Assert.Equal("LargeReelFrameFS", map.pTexture_LargeFSReelFrame.name);
            Assert.NotNull(map.pFont_BigWinRollup);
            Assert.NotNull(map.pPart_CoinSprayAlt);
            AssertPlays(map.pSample_grp2_reelspin[8]);
        }

        [Fact]
        public void PaylineConfigIsReadLineByLineAsItsTextGivesIt()
        {
            // Both \r\n and \n end a line, and the blank line between them yields no payline, so
            // this text gives exactly two lines of five numbers each.
            PaylineConfigData config = new PaylineConfigData("1 1 1 1 1\r\n\r\n0 1 2 1 0\n");

            Assert.Equal(new[] { new[] { 1, 1, 1, 1, 1 }, new[] { 0, 1, 2, 1, 0 } }, config.GetPaylines());
        }

        [Fact]
        public void NameMissingFromABundleIsReported()
        {
            // The map is loaded from a copy of HydraBase.unity3d made as a directory in a fresh
            // temp folder. Alpha1.json is copied with ColoredBox renamed to Other, so the
            // texture's name is gone, and manifest.txt loses every line starting with reelstop, so
            // that sample is absent. StreamingAssetsPath then points at the copy. Load is not used
            // here because it fails on any logged error.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string bundle = Path.Combine(folder, "HydraBase.unity3d");
            Directory.CreateDirectory(bundle);
            string source = Path.Combine(Project.StreamingAssets, "HydraBase.unity3d");
            File.WriteAllText(Path.Combine(bundle, "Alpha1.json"), File.ReadAllText(Path.Combine(source, "Alpha1.json")).Replace("ColoredBox", "Other"));
            File.WriteAllLines(Path.Combine(bundle, "manifest.txt"), File.ReadAllLines(Path.Combine(source, "manifest.txt")).Where(line => !line.StartsWith("reelstop")));
            StandIn.StreamingAssetsPath = folder;

            HydraBaseAssetMap map = new HydraBaseAssetMap(new Atlas(2048, 1536));
            map.Load();

            // The two removed names come back null while whiteBox, untouched in the copy, still
            // loads, so one missing name does not stop the rest of the map.
            Assert.Null(map.pTexture_coloredBox);
            Assert.Null(map.pSample_reelstop);
            Assert.NotNull(map.pTexture_whiteBox);
            // The error messages are matched exactly, one for the name missing from the manifest
            // and one for the texture missing from the atlas data.
            string[] errors = StandIn.Log.Where(entry => entry.Key == LogType.Error).Select(entry => entry.Value).ToArray();
            Assert.Contains("Asset reelstop is not in HydraBase.unity3d", errors);
            Assert.Contains("HydraBaseAssetMap has no texture ColoredBox", errors);
        }
    }
}
