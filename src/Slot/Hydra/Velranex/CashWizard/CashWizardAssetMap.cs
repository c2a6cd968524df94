/*
 * Declares the texture, font, animation, particle, audio and data handles for one slot game and
 * fills them in two phases through AssetMap overrides. InitAssetConfigs builds a single load list
 * for the CashWizard.unity3d bundle, with each entry registered under a string key.
 * InitializeAssets looks those same keys up through the inherited getters and stores the typed
 * results in public fields, arrays and dictionaries that other game code reads directly. The two
 * methods share only the key strings, so a key renamed in one must be renamed in the other.
 * Several arrays and dictionaries are indexed by position or by symbol index, and those positions
 * are what callers depend on.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.CashWizard
{
    /// <summary>
    /// Public handles stay null until InitializeAssets assigns them. The one exception is
    /// pDict_SymbolAnimations, which the constructor creates empty.
    /// </summary>
    public class CashWizardAssetMap : AssetMap
    {
        #region Public Instance Variables

        public PhantomTexture pTexture_CardsShadow;
        public PhantomTexture pTexture_FiveSymbolSpin;
        public PhantomTexture pTexture_FreeGames_Text;
        public PhantomTexture pTexture_FSScroll_Top;
        public PhantomTexture pTexture_Infotext01;
        public PhantomTexture pTexture_Infotext02;
        public PhantomTexture pTexture_FGInfotext;
        /// <summary>
        /// Built in InitializeAssets with five entries in the order OneSpinOneX, TwoSpinsOneX,
        /// ThreeSpinsOneX, OneSpinTwoX, TwoSpinsTwoX. Index i lines up with key i in
        /// pDict_CheckTextures.
        /// </summary>
        public PhantomTexture[] pTextures_CheckHousings;
        public PhantomTexture pTexture_OneSpinOneX;
        public PhantomTexture pTexture_TwoSpinsOneX;
        public PhantomTexture pTexture_ThreeSpinsOneX;
        public PhantomTexture pTexture_OneSpinTwoX;
        public PhantomTexture pTexture_TwoSpinsTwoX;
        /// <summary>
        /// Keys 0 to 4 pair each housing in pTextures_CheckHousings with its matching Check
        /// texture; for example, key 3 holds OneSpinTwoXCheck beside housing 3, OneSpinTwoX. A key
        /// outside 0 to 4 makes the indexer throw KeyNotFoundException.
        /// </summary>
        public Dictionary<int, PhantomTexture> pDict_CheckTextures;
        public PhantomTexture pTexture_PickCard;
        public PhantomTexture pTexture_PickemInfoText;
        public PhantomTexture pTexture_OneSpin1xPick;
        public PhantomTexture pTexture_TwoSpins1xPick;
        public PhantomTexture pTexture_ThreeSpins1xPick;
        public PhantomTexture pTexture_OneSpin2xPick;
        public PhantomTexture pTexture_TwoSpins2xPick;
        public PhantomTexture pTexture_QuickHits_Eight;
        public PhantomTexture pTexture_QuickHits_Five;
        public PhantomTexture pTexture_QuickHits_Nine;
        public PhantomTexture pTexture_QuickHits_Seven;
        public PhantomTexture pTexture_QuickHits_Six;
        public PhantomTexture pTexture_Scroll_Top;
        public PhantomTexture pTexture_WheelCap;
        public PhantomTexture pTexture_WheelNumbers;
        public PhantomTexture pTexture_WheelTally;
        public PhantomTexture pTexture_WildSymbol;
        public PhantomTexture pTexture_WheelTotalWheel;
        public PhantomTexture pTexture_WheelTotalText;
        public PhantomTexture pTexture_XLineBetText;

        /// <summary>
        /// Eleven entries, one per name in the symbol tile-map list inside InitializeAssets, so
        /// index 0 is WildSymbol and index 10 is CashWheelSymbol. Every entry is built on the same
        /// PhantomTileMap.
        /// </summary>
        public AnimatingTileMap [] pAnims_Symbols;

        public PhantomFont pFont_FG_TotalBonusWin;
        public PhantomFont pFont_QuickHits;
        public PhantomFont pFont_Yellow;
        public PhantomFont pFont_WheelTotal;

        public AnimatingAEComposition pAEComp_FiveOfAKind_AECompData;
        /// <summary>
        /// Seven help-page compositions, with index 0 holding Page01 through index 6 holding
        /// Page07.
        /// </summary>
        public AnimatingAEComposition [] pAEComps_HelpPage;
        public AnimatingAEComposition pAEComp_Background_BaseGameBkg_AECompData;
        public AnimatingAEComposition pAEComp_Background_FreeGameBkg_AECompData;
        public AnimatingAEComposition pAEComp_SymbolAnimations_CashWheelAntic_AECompData;
        public AnimatingAEComposition pAEComp_SymbolAnimations_FreeGamesAntic_AECompData;
        public AnimatingAEComposition pAEComp_SymbolAnimations_FreeGamesSymbol_AECompData;
        /// <summary>
        /// Keyed by the same symbol index as pAnims_Symbols, but only keys 1, 2, 3, 4, 5, 7 and 8
        /// are filled. Indices 0, 6, 9 and 10 have no entry, and the wild and free-games symbol
        /// compositions live in their own fields. Code that may ask for one of the missing indices
        /// should use TryGetValue or ContainsKey, because the indexer throws on an absent key.
        /// </summary>
        public Dictionary<int, AnimatingAEComposition> pDict_SymbolAnimations;
        public AnimatingAEComposition pAEComp_SymbolAnimations_Wild_AECompData;
        public AnimatingAEComposition pAEComp_SymbolAnimations_QuickHitAntic_AECompData;
        public AnimatingAEComposition pAEComp_TallyScreens_FSWheelTotalCongrats_AECompData;
        public AnimatingAEComposition pAEComp_TallyScreens_WheelTotalCongrats_AECompData;
        public AnimatingAEComposition pAEComp_TouchtoStart_AECompData;
        public AnimatingAEComposition pAEComp_Wizard_WizardAnim_AECompData;
        public AnimatingAEComposition pAEComp_Wizard_MysteryWizardStart_AECompData;
        public AnimatingAEComposition pAEComp_Wizard_MysteryWizardExit_AECompData;
        public AnimatingAEComposition pAEComp_MoreFG_AECompData;

        public NewPhantomParticleSystem pParticle_ATTACH_FSYouWonCredits;
        public NewPhantomParticleSystem pParticle_ATTACH_Sparkles;
        public NewPhantomParticleSystem pParticle_ATTACH_Wand;
        public NewPhantomParticleSystem pParticle_ATTACH_YouWonCredits;
        public NewPhantomParticleSystem pParticle_BlueMatched;
        public NewPhantomParticleSystem pParticle_CardWinSparkles;
        public NewPhantomParticleSystem pParticle_CashWheel;
        public NewPhantomParticleSystem pParticle_DragonTrail;
        public NewPhantomParticleSystem pParticle_FiveofaKind;
        /// <summary>
        /// Five card-reveal systems in the order Blue, Pink, Green, Orange, Yellow. This differs
        /// from the alphabetical order in which they are registered, so the meaning of each index
        /// is set only by the assignments in InitializeAssets.
        /// </summary>
        public NewPhantomParticleSystem [] pParticles_CardReveals;
        public NewPhantomParticleSystem pParticle_GreenMatched;
        public NewPhantomParticleSystem pParticle_OrangeMatched;
        public NewPhantomParticleSystem pParticle_PinkMatched;
        public NewPhantomParticleSystem pParticle_QuickHits_Left;
        public NewPhantomParticleSystem pParticle_QuickHits_Right;
        public NewPhantomParticleSystem pParticle_QuickHitsMystery;
        public NewPhantomParticleSystem pParticle_SnowFlake;
        public NewPhantomParticleSystem pParticle_Transition;
        public NewPhantomParticleSystem pParticle_WheelIndicator;
        public NewPhantomParticleSystem pParticle_WheelResults;
        public NewPhantomParticleSystem pParticle_WheelSpin;
        public NewPhantomParticleSystem pParticle_WizardTrail;
        public NewPhantomParticleSystem pParticle_YellowMatched;

        public PhantomSample pSample_CW3_BG_CreditStop;
        public PhantomSample pSample_CW3_BG_CreditSync;
        public PhantomSample pSample_CW3_BG_Loop;
        /// <summary>
        /// Two samples: index 0 is PreCog_01 and index 1 is PreCog_02.
        /// </summary>
        public PhantomSample [] pSamples_Wizard_Anticipations;
        public PhantomSample pSample_CW3_BG_QuickHitAnt;
        public PhantomSample pSample_CW3_FG_12MoreFG;
        public PhantomSample pSample_CW3_FG_CreditStop;
        public PhantomSample pSample_CW3_FG_CreditSync;
        public PhantomSample pSample_CW3_FG_LastFG;
        public PhantomSample pSample_CW3_FG_Loop;
        public PhantomSample pSample_CW3_FG_ReTriggerDing;
        public PhantomSample pSample_CW3_FG_TransIn;
        public PhantomSample pSample_CW3_FG_TransInFX;
        public PhantomSample pSample_CW3_FG_TransOut;
        public PhantomSample pSample_CW3_FG_WaitLoop;
        public PhantomSample pSample_CW3_Game_Intro;
        public PhantomSample pSample_CW3_Mystery_QuickHitAnt;
        /// <summary>
        /// Six voice lines in the order Congratulations, MagicalWin, Wonderful, BigWin, WhatAWin,
        /// AbsolutelyMagical. A caller choosing by index gets that order.
        /// </summary>
        public PhantomSample [] pSamples_VO_Celebrations;
        public PhantomSample pSample_CW3_VO_FreeGames;
        public PhantomSample pSample_CW3_VO_GoAheadPickOne;
        public PhantomSample pSample_CW3_Wheel_1Spin1X;
        public PhantomSample pSample_CW3_Wheel_1Spin2X;
        public PhantomSample pSample_CW3_Wheel_2Spin1X;
        public PhantomSample pSample_CW3_Wheel_2Spin2X;
        public PhantomSample pSample_CW3_Wheel_3Spin1X;
        public PhantomSample pSample_CW3_Wheel_CreditStop;
        public PhantomSample pSample_CW3_Wheel_CreditSync;
        public PhantomSample pSample_CW3_Wheel_Loop;
        public PhantomSample pSample_CW3_Wheel_Pick;
        public PhantomSample pSample_CW3_Wheel_SpinAwarded;
        public PhantomSample pSample_CW3_Wheel_TouchToStart;
        public PhantomSample pSample_CW3_Wheel_TouchToStartFX;
        public PhantomSample pSample_CW3_Wheel_TransIn;
        public PhantomSample pSample_CW3_Wheel_TransOut;
        public PhantomSample pSample_CW3_Wheel_WheelHit;
        public PhantomSample pSample_CW3_Wheel_WheelSpin;
        /// <summary>
        /// Three entries. The first two are the FGAnt1 and FGAnt2 samples, and the third is the
        /// same object held in pSample_CW3_FG_TransIn rather than a third anticipation sample.
        /// </summary>
        public PhantomSample [] pSamples_FS_Landing;
        /// <summary>
        /// Three entries holding FGAnt1, FGAnt2 and FGAnt3 in that order. This is the only place
        /// FGAnt3 is used.
        /// </summary>
        public PhantomSample [] pSamples_FS_RetriggerLanding;
        /// <summary>
        /// Three base-game samples, CashWheel_Ant1 to Ant3, at indices 0 to 2.
        /// pSamples_FG_CW_Landing below holds the FG counterparts at the same indices.
        /// </summary>
        public PhantomSample [] pSamples_CW_Landing;
        public PhantomSample [] pSamples_FG_CW_Landing;
        public PhantomSample pSample_Set3AlarmBell;
        public PhantomSample pSample_ST_BG_ReelStop1_4;
        public PhantomSample pSample_ST_BG_ReelStop5;
        public PhantomSample pSample_CW3_BG_5OfAKind;

        /// <summary>
        /// Coordinates, math data and payline layout are each built from a text asset registered in
        /// InitAssetConfigs, rather than from the JSON groups.
        /// </summary>
        public CoordLoader pCoords;
        public MathLoader pMaths;
        public PaylineConfigData pPaylines;

        #endregion

        #region Constructor / Destructor / Serialization Methods

        /// <summary>
        /// Passes the atlas to AssetMap and then creates the symbol-animation dictionary, so it
        /// already exists when InitializeAssets adds entries to it.
        /// </summary>
        public CashWizardAssetMap(Atlas atlas)
            :base (atlas)
        {
            // This is the only place the dictionary is created, so it keeps its entries for the
            // life of the instance. Because Dictionary.Add throws ArgumentException on a key
            // already present, the entries can be added only once per instance.
            pDict_SymbolAnimations = new Dictionary<int ,AnimatingAEComposition>();
        }

        #endregion

        #region Inherited Methods
        
        /// <summary>
        /// Builds this game's load list and appends it to the inherited assetConfigs. Every key
        /// registered here is a string that InitializeAssets later passes to a getter, so adding an
        /// asset means touching both methods.
        /// </summary>
        protected override void InitAssetConfigs()
        {
            // The base setup runs first, and this game's config is added after whatever it
            // prepares.
            base.InitAssetConfigs();

            // Every entry below goes into this single config for the CashWizard.unity3d bundle.
            AssetConfig unity3dAssetConfig = new AssetConfig("CashWizard.unity3d");
            // The helper adds grouped JSON files under the Alpha, NonAlpha and Fonts names, with
            // the numbers 2, 2 and 1. The textures and fonts fetched in InitializeAssets are not
            // listed one by one anywhere in this method.
            AssetMapHelper.AddJsonFilesToAssetConfig(unity3dAssetConfig, "Alpha", 2);
            AssetMapHelper.AddJsonFilesToAssetConfig(unity3dAssetConfig, "NonAlpha", 2);
            AssetMapHelper.AddJsonFilesToAssetConfig(unity3dAssetConfig, "Fonts", 1);
            // Registered as plain text; InitializeAssets reads its text and hands it to
            // PaylineConfigData.
            unity3dAssetConfig.AddFileToLoad(new AssetData("CashWizard_Paylines", AssetType.Text));
            // Each audio entry pairs a lookup key, the SND_ string that GetPhantomSample is called
            // with, with a second name string. Only the first string has to match the getter call
            // in InitializeAssets.
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_BG_CreditStop", "CW3_BG_CreditStop", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_BG_CreditSync", "CW3_BG_CreditSync", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_BG_Loop", "CW3_BG_Loop", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_BG_PreCog_01", "CW3_BG_PreCog_01", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_BG_PreCog_02", "CW3_BG_PreCog_02", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_BG_QuickHitAnt", "CW3_BG_QuickHitAnt", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_CashWheel_Ant1", "CW3_CashWheel_Ant1", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_CashWheel_Ant2", "CW3_CashWheel_Ant2", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_CashWheel_Ant3", "CW3_CashWheel_Ant3", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_12MoreFG", "CW3_FG_12MoreFG", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_CashWheel_Ant1", "CW3_FG_CashWheel_Ant1", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_CashWheel_Ant2", "CW3_FG_CashWheel_Ant2", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_CashWheel_Ant3", "CW3_FG_CashWheel_Ant3", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_CreditStop", "CW3_FG_CreditStop", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_CreditSync", "CW3_FG_CreditSync", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_LastFG", "CW3_FG_LastFG", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_Loop", "CW3_FG_Loop", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_ReTriggerDing", "CW3_FG_ReTriggerDing", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_TransIn", "CW3_FG_TransIn", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_TransInFX", "CW3_FG_TransInFX", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_TransOut", "CW3_FG_TransOut", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_FG_WaitLoop", "CW3_FG_WaitLoop", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Game_Intro", "CW3_Game_Intro", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Mystery_QuickHitAnt", "CW3_Mystery_QuickHitAnt", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_VO_AbsolutelyMagical", "CW3_VO_AbsolutelyMagical", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_VO_BigWin", "CW3_VO_BigWin", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_VO_Congratulations", "CW3_VO_Congratulations", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_VO_FreeGames", "CW3_VO_FreeGames", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_VO_GoAheadPickOne", "CW3_VO_GoAheadPickOne", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_VO_MagicalWin", "CW3_VO_MagicalWin", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_VO_WhatAWin", "CW3_VO_WhatAWin", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_VO_Wonderful", "CW3_VO_Wonderful", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_1Spin1X", "CW3_Wheel_1Spin1X", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_1Spin2X", "CW3_Wheel_1Spin2X", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_2Spin1X", "CW3_Wheel_2Spin1X", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_2Spin2X", "CW3_Wheel_2Spin2X", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_3Spin1X", "CW3_Wheel_3Spin1X", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_CreditStop", "CW3_Wheel_CreditStop", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_CreditSync", "CW3_Wheel_CreditSync", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_Loop", "CW3_Wheel_Loop", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_Pick", "CW3_Wheel_Pick", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_SpinAwarded", "CW3_Wheel_SpinAwarded", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_TouchToStart", "CW3_Wheel_TouchToStart", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_TouchToStartFX", "CW3_Wheel_TouchToStartFX", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_TransIn", "CW3_Wheel_TransIn", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_TransOut", "CW3_Wheel_TransOut", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_WheelHit", "CW3_Wheel_WheelHit", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_Wheel_WheelSpin", "CW3_Wheel_WheelSpin", AssetType.Audio));
            // These three QHCW samples feed the free-game landing arrays. FGAnt1 and FGAnt2 are
            // fetched twice there, while FGAnt3 is used only by the retrigger set.
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_QHCW_BG_FGAnt1", "QHCW_BG_FGAnt1", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_QHCW_BG_FGAnt2", "QHCW_BG_FGAnt2", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_QHCW_BG_FGAnt3", "QHCW_BG_FGAnt3", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_Set3_AlarmBell", "Set3_AlarmBell", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_ST_BG_ReelStop1_4", "ST_BG_ReelStop1_4", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_ST_BG_ReelStop5", "ST_BG_ReelStop5", AssetType.Audio));
            unity3dAssetConfig.AddFileToLoad(new AssetData("SND_CW3_BG_5OfAKind", "CW3_BG_5OfAKind", AssetType.Audio));
            // Composition entries carry the inherited viewWidth and viewHeight. The
            // particle-system entries further down are registered without a view size.
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("FiveOfAKind_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // Help pages 01 to 07 are registered in page order and end up at indices 0 to 6 of
            // pAEComps_HelpPage.
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Help_AE_Page01_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Help_AE_Page02_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Help_AE_Page03_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Help_AE_Page04_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Help_AE_Page05_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Help_AE_Page06_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Help_AE_Page07_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Background_BaseGameBkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Background_FreeGameBkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // Symbol compositions are registered in alphabetical order. The symbol index each one
            // receives is decided by the Add calls in InitializeAssets, not by its position here.
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_Bar5Symbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_BarSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_CashWheelAntic_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_CherrySymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_FreeGamesAntic_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_FreeGamesSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_LeafOne_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_LeafThree_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_LeafTwo_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_QuickHitAntic_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_QuickHitSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_Wild_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("TallyScreens_FSWheelTotalCongrats_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("TallyScreens_WheelTotalCongrats_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("TouchtoStart_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Wizard_WizardAnim_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Wizard_MysteryWizardStart_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Wizard_MysteryWizardExit_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("MoreFG_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // Particle systems are wrapped with the NewPhantomParticleSystem type, so
            // GetNewParticleSystem can return them under the same names.
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("ATTACH_FSYouWonCredits", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("ATTACH_Sparkles", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("ATTACH_Wand", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("ATTACH_YouWonCredits", typeof(NewPhantomParticleSystem)));
            // Card-reveal systems appear here in alphabetical order among the others. Their array
            // order, Blue, Pink, Green, Orange, Yellow, is set later.
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("BlueCardReveal", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("BlueMatched", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("CardWinSparkles", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("CashWheel", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("DragonTrail", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("FiveofaKind", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("GreenCardReveal", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("GreenMatched", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("OrangeCardReveal", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("OrangeMatched", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("PinkCardReveal", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("PinkMatched", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("QuickHits_Left", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("QuickHits_Right", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("QuickHitsMystery", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("SnowFlake", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("Transition", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("WheelIndicator", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("WheelResults", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("WheelSpin", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("WizardTrail", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("YellowCardReveal", typeof(NewPhantomParticleSystem)));
            unity3dAssetConfig.AddFileToLoad(new WrappedAssetData("YellowMatched", typeof(NewPhantomParticleSystem)));
            // The coordinate and math text assets are registered last. Their keys are the ones
            // GetCoordLoader and GetMathLoader receive at the top of InitializeAssets.
            unity3dAssetConfig.AddFileToLoad(new AssetData("CashWizardCoords", AssetType.Text));
            unity3dAssetConfig.AddFileToLoad(new AssetData("CashWizard93", AssetType.Text));

            // Nothing listed above joins the inherited load list until this Add runs.
            assetConfigs.Add(unity3dAssetConfig);
        }
        
        /// <summary>
        /// Resolves the keys registered in InitAssetConfigs into typed handles and stores them in
        /// the public fields. Data loaders come first, then symbols, textures, fonts, compositions,
        /// particles and samples. Order between groups does not matter, except that
        /// pSample_CW3_FG_TransIn must be fetched before pSamples_FS_Landing reuses it.
        /// </summary>
        protected override void InitializeAssets()
        {
            // The base assets are initialised before any game-specific lookup.
            base.InitializeAssets();

            // Uses the same key as the CashWizardCoords text entry registered in InitAssetConfigs.
            pCoords = GetCoordLoader("CashWizardCoords");
            // Uses the key of the CashWizard93 text entry. The two false arguments are passed
            // through to GetMathLoader unchanged.
            pMaths = GetMathLoader("CashWizard93",false,false);  
            // The raw text of the payline asset is parsed straight away by PaylineConfigData.
            pPaylines = new PaylineConfigData(GetTextAsset("CashWizard_Paylines").text);
          
            int symbolIDIndex;

            // The position of each name here is its symbol index across this class. For example,
            // LeafThreeSymbol is 1, Bar5Symbol is 4 and CherrySymbol is 7. Reordering or inserting
            // a name shifts the index of every later symbol, both in pAnims_Symbols and in the
            // keys of pDict_SymbolAnimations.
            string [] PhantomTileMapNames = new string[] { "WildSymbol", "LeafThreeSymbol", "LeafTwoSymbol", "LeafOneSymbol", "Bar5Symbol", "BarSymbol", "SnowFlakeSymbol", "CherrySymbol", "QuickHitSymbol", "FreeGamesSymbol", "CashWheelSymbol" };
            // A single tile map is built from all eleven names and shared by every symbol entry
            // below.
            PhantomTileMap pTempTileMap = GetPhantomTileMap(PhantomTileMapNames);

            // The size 11 is written out rather than taken from PhantomTileMapNames.Length. It
            // must stay equal to the number of names, or the loop either skips new names or asks
            // for indices the map does not have.
            pAnims_Symbols = new AnimatingTileMap[11];

            for( symbolIDIndex = 0; symbolIDIndex < 11; symbolIDIndex++ )
            {
                // Each entry gets the shared map in both map slots and its own symbol index in all
                // three index slots; iteration 4, for example, builds Bar5Symbol's entry with 4,
                // 4, 4. The trailing arguments are identical for every symbol.
                pAnims_Symbols[symbolIDIndex] = new AnimatingTileMap (pTempTileMap, pTempTileMap, symbolIDIndex, symbolIDIndex, symbolIDIndex, 0, false, 0f, 0, 0);
            }
           
            // Pick-screen textures are fetched by name from the loaded JSON data, each into its
            // own field.
            pTexture_PickCard = GetPhantomTextureFromJSON("PickCard");
            pTexture_OneSpin1xPick = GetPhantomTextureFromJSON("OneSpin1xPick");
            pTexture_TwoSpins1xPick = GetPhantomTextureFromJSON("TwoSpins1xPick");
            pTexture_ThreeSpins1xPick = GetPhantomTextureFromJSON("ThreeSpins1xPick");
            pTexture_OneSpin2xPick = GetPhantomTextureFromJSON("OneSpin2xPick");
            pTexture_TwoSpins2xPick = GetPhantomTextureFromJSON("TwoSpins2xPick");
            pTexture_PickemInfoText = GetPhantomTextureFromJSON("PickemInfoText");
            
            pTexture_CardsShadow = GetPhantomTextureFromJSON("CardsShadow");
            pTexture_Scroll_Top = GetPhantomTextureFromJSON("Scroll_Top");
            pTexture_FSScroll_Top = GetPhantomTextureFromJSON("FSScroll_Top");
            pTexture_Infotext01 = GetPhantomTextureFromJSON("Infotext01");
            pTexture_Infotext02 = GetPhantomTextureFromJSON("Infotext02");
            pTexture_FGInfotext = GetPhantomTextureFromJSON("FGInfotext");
            // The array is allocated before filling, and indices 0 to 4 follow the spin and
            // multiplier order that the dictionary below repeats.
            pTextures_CheckHousings = new PhantomTexture[5];
            pTextures_CheckHousings[0] = GetPhantomTextureFromJSON("OneSpinOneX");
            pTextures_CheckHousings[1] = GetPhantomTextureFromJSON("TwoSpinsOneX");
            pTextures_CheckHousings[2] = GetPhantomTextureFromJSON("ThreeSpinsOneX");
            pTextures_CheckHousings[3] = GetPhantomTextureFromJSON("OneSpinTwoX");
            pTextures_CheckHousings[4] = GetPhantomTextureFromJSON("TwoSpinsTwoX");
            // A fresh dictionary is created on each call. Its keys 0 to 4 mirror the housing
            // indices, so texture i and its Check texture describe the same award.
            pDict_CheckTextures = new Dictionary<int, PhantomTexture>();
            pDict_CheckTextures.Add(0, GetPhantomTextureFromJSON("OneSpinOneXCheck"));
            pDict_CheckTextures.Add(1, GetPhantomTextureFromJSON("TwoSpinsOneXCheck"));
            pDict_CheckTextures.Add(2, GetPhantomTextureFromJSON("ThreeSpinsOneXCheck"));
            pDict_CheckTextures.Add(3, GetPhantomTextureFromJSON("OneSpinTwoXCheck"));
            pDict_CheckTextures.Add(4, GetPhantomTextureFromJSON("TwoSpinsTwoXCheck"));
            // The QuickHits textures for five through nine each get their own field rather than an
            // indexed array.
            pTexture_QuickHits_Five = GetPhantomTextureFromJSON("QuickHits_Five");
            pTexture_QuickHits_Six = GetPhantomTextureFromJSON("QuickHits_Six");
            pTexture_QuickHits_Seven = GetPhantomTextureFromJSON("QuickHits_Seven");
            pTexture_QuickHits_Eight = GetPhantomTextureFromJSON("QuickHits_Eight");
            pTexture_QuickHits_Nine = GetPhantomTextureFromJSON("QuickHits_Nine");
            pTexture_WheelCap = GetPhantomTextureFromJSON("WheelCap");
            pTexture_WheelNumbers = GetPhantomTextureFromJSON("WheelNumbers");
            pTexture_WheelTotalWheel = GetPhantomTextureFromJSON("WheelTotalWheel");
            pTexture_WheelTotalText = GetPhantomTextureFromJSON("WheelTotalText");
            pTexture_XLineBetText = GetPhantomTextureFromJSON("XLineBetText");

            // All four fonts come from the same Fonts1 source and are told apart only by their
            // prefix strings.
            pFont_FG_TotalBonusWin = GetPhantomFont("Fonts1", "FG_TotalBonusWinFont_");
            pFont_QuickHits = GetPhantomFont("Fonts1", "QuickHitsFont_");
            pFont_Yellow = GetPhantomFont("Fonts1", "YellowFont_");
            pFont_WheelTotal = GetPhantomFont("Fonts1", "WheelTotal_");

            // Allocated before the FiveOfAKind lookup so that pages 01 to 07 can be stored at
            // indices 0 to 6.
            pAEComps_HelpPage = new AnimatingAEComposition[7];
            pAEComp_FiveOfAKind_AECompData = GetAeComposition("FiveOfAKind_AECompData");
            pAEComps_HelpPage[0] = GetAeComposition("Help_AE_Page01_AECompData");
            pAEComps_HelpPage[1] = GetAeComposition("Help_AE_Page02_AECompData");
            pAEComps_HelpPage[2] = GetAeComposition("Help_AE_Page03_AECompData");
            pAEComps_HelpPage[3] = GetAeComposition("Help_AE_Page04_AECompData");
            pAEComps_HelpPage[4] = GetAeComposition("Help_AE_Page05_AECompData");
            pAEComps_HelpPage[5] = GetAeComposition("Help_AE_Page06_AECompData");
            pAEComps_HelpPage[6] = GetAeComposition("Help_AE_Page07_AECompData");
            pAEComp_Background_BaseGameBkg_AECompData = GetAeComposition("Background_BaseGameBkg_AECompData");
            pAEComp_Background_FreeGameBkg_AECompData = GetAeComposition("Background_FreeGameBkg_AECompData");
            
            // Each key is the position of the matching name in PhantomTileMapNames; for example,
            // Bar5Symbol sits at position 4, so its composition is added under key 4. Because the
            // dictionary comes from the constructor and keeps its entries, calling this method a
            // second time on the same instance throws ArgumentException here.
            pDict_SymbolAnimations.Add(4, GetAeComposition("SymbolAnimations_Bar5Symbol_AECompData"));
            pDict_SymbolAnimations.Add(5, GetAeComposition("SymbolAnimations_BarSymbol_AECompData"));
            pDict_SymbolAnimations.Add(7, GetAeComposition("SymbolAnimations_CherrySymbol_AECompData"));
            pDict_SymbolAnimations.Add(3, GetAeComposition("SymbolAnimations_LeafOne_AECompData"));
            pDict_SymbolAnimations.Add(1, GetAeComposition("SymbolAnimations_LeafThree_AECompData"));
            pDict_SymbolAnimations.Add(2, GetAeComposition("SymbolAnimations_LeafTwo_AECompData"));
            pDict_SymbolAnimations.Add(8, GetAeComposition("SymbolAnimations_QuickHitSymbol_AECompData"));
            // The anticipation compositions and the free-games and wild symbol compositions are
            // kept in separate fields, which is why keys 0 and 9 never appear in
            // pDict_SymbolAnimations.
            pAEComp_SymbolAnimations_QuickHitAntic_AECompData = GetAeComposition("SymbolAnimations_QuickHitAntic_AECompData");
            pAEComp_SymbolAnimations_CashWheelAntic_AECompData = GetAeComposition("SymbolAnimations_CashWheelAntic_AECompData");
            pAEComp_SymbolAnimations_FreeGamesAntic_AECompData = GetAeComposition("SymbolAnimations_FreeGamesAntic_AECompData");
            pAEComp_SymbolAnimations_FreeGamesSymbol_AECompData = GetAeComposition("SymbolAnimations_FreeGamesSymbol_AECompData");
            pAEComp_SymbolAnimations_Wild_AECompData = GetAeComposition("SymbolAnimations_Wild_AECompData");
            pAEComp_TallyScreens_FSWheelTotalCongrats_AECompData = GetAeComposition("TallyScreens_FSWheelTotalCongrats_AECompData");
            pAEComp_TallyScreens_WheelTotalCongrats_AECompData = GetAeComposition("TallyScreens_WheelTotalCongrats_AECompData");
            pAEComp_TouchtoStart_AECompData = GetAeComposition("TouchtoStart_AECompData");
            // TouchtoStart is the only composition this method sets to loop; the others keep
            // whatever loop setting GetAeComposition gives them.
            pAEComp_TouchtoStart_AECompData.SetLoopFlag(true);
            pAEComp_Wizard_WizardAnim_AECompData = GetAeComposition("Wizard_WizardAnim_AECompData");
            pAEComp_Wizard_MysteryWizardStart_AECompData = GetAeComposition("Wizard_MysteryWizardStart_AECompData");
            pAEComp_Wizard_MysteryWizardExit_AECompData = GetAeComposition("Wizard_MysteryWizardExit_AECompData");
            pAEComp_MoreFG_AECompData = GetAeComposition("MoreFG_AECompData");

            // The ATTACH particle systems are stored one per field under the same names they were
            // registered with.
            pParticle_ATTACH_FSYouWonCredits = GetNewParticleSystem("ATTACH_FSYouWonCredits");
            pParticle_ATTACH_Sparkles = GetNewParticleSystem("ATTACH_Sparkles");
            pParticle_ATTACH_Wand = GetNewParticleSystem("ATTACH_Wand");
            pParticle_ATTACH_YouWonCredits = GetNewParticleSystem("ATTACH_YouWonCredits");

            // Index order is Blue, Pink, Green, Orange, Yellow. Code that picks a reveal by colour
            // index relies on this order, not on the registration order.
            pParticles_CardReveals = new NewPhantomParticleSystem[5];
            pParticles_CardReveals[0] = GetNewParticleSystem("BlueCardReveal");
            pParticles_CardReveals[1] = GetNewParticleSystem("PinkCardReveal");
            pParticles_CardReveals[2] = GetNewParticleSystem("GreenCardReveal");
            pParticles_CardReveals[3] = GetNewParticleSystem("OrangeCardReveal");
            pParticles_CardReveals[4] = GetNewParticleSystem("YellowCardReveal");
            // The Matched systems, one per colour, are plain fields and are not indexed alongside
            // pParticles_CardReveals.
            pParticle_BlueMatched = GetNewParticleSystem("BlueMatched");
            pParticle_CardWinSparkles = GetNewParticleSystem("CardWinSparkles");
            pParticle_CashWheel = GetNewParticleSystem("CashWheel");
            pParticle_DragonTrail = GetNewParticleSystem("DragonTrail");
            pParticle_FiveofaKind = GetNewParticleSystem("FiveofaKind");
            pParticle_GreenMatched = GetNewParticleSystem("GreenMatched");
            pParticle_OrangeMatched = GetNewParticleSystem("OrangeMatched");
            pParticle_PinkMatched = GetNewParticleSystem("PinkMatched");
            pParticle_QuickHits_Left = GetNewParticleSystem("QuickHits_Left");
            pParticle_QuickHits_Right = GetNewParticleSystem("QuickHits_Right");
            pParticle_QuickHitsMystery = GetNewParticleSystem("QuickHitsMystery");
            pParticle_SnowFlake = GetNewParticleSystem("SnowFlake");
            pParticle_Transition = GetNewParticleSystem("Transition");
            pParticle_WheelIndicator = GetNewParticleSystem("WheelIndicator");
            pParticle_WheelResults = GetNewParticleSystem("WheelResults");
            pParticle_WheelSpin = GetNewParticleSystem("WheelSpin");
            pParticle_WizardTrail = GetNewParticleSystem("WizardTrail");
            pParticle_YellowMatched = GetNewParticleSystem("YellowMatched");

            pSample_CW3_BG_CreditStop = GetPhantomSample("SND_CW3_BG_CreditStop");
            pSample_CW3_BG_CreditSync = GetPhantomSample("SND_CW3_BG_CreditSync");
            pSample_CW3_BG_Loop = GetPhantomSample("SND_CW3_BG_Loop");
            // Two anticipation samples, stored at index 0 and 1 in the order of their PreCog
            // numbers.
            pSamples_Wizard_Anticipations = new PhantomSample[2];
            pSamples_Wizard_Anticipations[0] = GetPhantomSample("SND_CW3_BG_PreCog_01");
            pSamples_Wizard_Anticipations[1] = GetPhantomSample("SND_CW3_BG_PreCog_02");
            pSample_CW3_BG_QuickHitAnt = GetPhantomSample("SND_CW3_BG_QuickHitAnt");
            pSample_CW3_FG_12MoreFG = GetPhantomSample("SND_CW3_FG_12MoreFG");
            // Base-game and FG cash-wheel landing sets use the same index for the same step, Ant1
            // to Ant3, so callers can switch arrays without changing the index.
            pSamples_CW_Landing = new PhantomSample[3];
            pSamples_CW_Landing[0] = GetPhantomSample("SND_CW3_CashWheel_Ant1");
            pSamples_CW_Landing[1] = GetPhantomSample("SND_CW3_CashWheel_Ant2");
            pSamples_CW_Landing[2] = GetPhantomSample("SND_CW3_CashWheel_Ant3");
            pSamples_FG_CW_Landing = new PhantomSample[3];
            pSamples_FG_CW_Landing[0] = GetPhantomSample("SND_CW3_FG_CashWheel_Ant1");
            pSamples_FG_CW_Landing[1] = GetPhantomSample("SND_CW3_FG_CashWheel_Ant2");
            pSamples_FG_CW_Landing[2] = GetPhantomSample("SND_CW3_FG_CashWheel_Ant3");
            // The array order set here is the only order callers see; it differs from the order
            // the voice lines were registered in.
            pSamples_VO_Celebrations = new PhantomSample[6];
            pSamples_VO_Celebrations[0] = GetPhantomSample("SND_CW3_VO_Congratulations");
            pSamples_VO_Celebrations[1] = GetPhantomSample("SND_CW3_VO_MagicalWin");
            pSamples_VO_Celebrations[2] = GetPhantomSample("SND_CW3_VO_Wonderful");
            pSamples_VO_Celebrations[3] = GetPhantomSample("SND_CW3_VO_BigWin");
            pSamples_VO_Celebrations[4] = GetPhantomSample("SND_CW3_VO_WhatAWin");
            pSamples_VO_Celebrations[5] = GetPhantomSample("SND_CW3_VO_AbsolutelyMagical");
            pSample_CW3_FG_CreditStop = GetPhantomSample("SND_CW3_FG_CreditStop");
            pSample_CW3_FG_CreditSync = GetPhantomSample("SND_CW3_FG_CreditSync");
            pSample_CW3_FG_LastFG = GetPhantomSample("SND_CW3_FG_LastFG");
            pSample_CW3_FG_Loop = GetPhantomSample("SND_CW3_FG_Loop");
            pSample_CW3_FG_ReTriggerDing = GetPhantomSample("SND_CW3_FG_ReTriggerDing");
            pSample_CW3_FG_TransIn = GetPhantomSample("SND_CW3_FG_TransIn");
            pSample_CW3_FG_TransInFX = GetPhantomSample("SND_CW3_FG_TransInFX");
            pSample_CW3_FG_TransOut = GetPhantomSample("SND_CW3_FG_TransOut");
            pSample_CW3_FG_WaitLoop = GetPhantomSample("SND_CW3_FG_WaitLoop");
            pSample_CW3_Mystery_QuickHitAnt = GetPhantomSample("SND_CW3_Mystery_QuickHitAnt");
            pSample_CW3_VO_FreeGames = GetPhantomSample("SND_CW3_VO_FreeGames");
            pSample_CW3_VO_GoAheadPickOne = GetPhantomSample("SND_CW3_VO_GoAheadPickOne");
            pSample_CW3_Wheel_1Spin1X = GetPhantomSample("SND_CW3_Wheel_1Spin1X");
            pSample_CW3_Wheel_1Spin2X = GetPhantomSample("SND_CW3_Wheel_1Spin2X");
            pSample_CW3_Wheel_2Spin1X = GetPhantomSample("SND_CW3_Wheel_2Spin1X");
            pSample_CW3_Wheel_2Spin2X = GetPhantomSample("SND_CW3_Wheel_2Spin2X");
            pSample_CW3_Wheel_3Spin1X = GetPhantomSample("SND_CW3_Wheel_3Spin1X");
            pSample_CW3_Wheel_CreditStop = GetPhantomSample("SND_CW3_Wheel_CreditStop");
            pSample_CW3_Wheel_CreditSync = GetPhantomSample("SND_CW3_Wheel_CreditSync");
            pSample_CW3_Wheel_Loop = GetPhantomSample("SND_CW3_Wheel_Loop");
            pSample_CW3_Wheel_Pick = GetPhantomSample("SND_CW3_Wheel_Pick");
            pSample_CW3_Wheel_SpinAwarded = GetPhantomSample("SND_CW3_Wheel_SpinAwarded");
            pSample_CW3_Wheel_TouchToStartFX = GetPhantomSample("SND_CW3_Wheel_TouchToStartFX");
            pSample_CW3_Wheel_TouchToStart = GetPhantomSample("SND_CW3_Wheel_TouchToStart");
            pSample_CW3_Wheel_TransIn = GetPhantomSample("SND_CW3_Wheel_TransIn");
            pSample_CW3_Wheel_TransOut = GetPhantomSample("SND_CW3_Wheel_TransOut");
            pSample_CW3_Wheel_WheelHit = GetPhantomSample("SND_CW3_Wheel_WheelHit");
            pSample_CW3_Wheel_WheelSpin = GetPhantomSample("SND_CW3_Wheel_WheelSpin");
            // Both free-spin arrays are allocated together before being filled with three entries
            // each.
            pSamples_FS_Landing = new PhantomSample[3];
            pSamples_FS_RetriggerLanding = new PhantomSample[3];
            pSamples_FS_Landing[0] = GetPhantomSample("SND_QHCW_BG_FGAnt1");
            pSamples_FS_Landing[1] = GetPhantomSample("SND_QHCW_BG_FGAnt2");
            // This stores a reference to the sample fetched into pSample_CW3_FG_TransIn a few
            // lines earlier. If that assignment were moved below this line, slot 2 would hold
            // null.
            pSamples_FS_Landing[2] = pSample_CW3_FG_TransIn;
            // FGAnt1 and FGAnt2 are requested again for the retrigger set, and only this set gets
            // FGAnt3 in slot 2.
            pSamples_FS_RetriggerLanding[0] = GetPhantomSample("SND_QHCW_BG_FGAnt1");
            pSamples_FS_RetriggerLanding[1] = GetPhantomSample("SND_QHCW_BG_FGAnt2");
            pSamples_FS_RetriggerLanding[2] = GetPhantomSample("SND_QHCW_BG_FGAnt3");
            // The remaining single samples are fetched into their own fields; their keys match the
            // last audio entries registered in InitAssetConfigs.
            pSample_Set3AlarmBell = GetPhantomSample("SND_Set3_AlarmBell");
            pSample_CW3_Game_Intro = GetPhantomSample("SND_CW3_Game_Intro");
            pSample_ST_BG_ReelStop1_4 = GetPhantomSample("SND_ST_BG_ReelStop1_4");
            pSample_ST_BG_ReelStop5 = GetPhantomSample("SND_ST_BG_ReelStop5");
            pSample_CW3_BG_5OfAKind = GetPhantomSample("SND_CW3_BG_5OfAKind");
        }

        #endregion
    }
}
