/*
 * Declares and loads the art, sound, particle, layout, payline and math assets for one slot game
 * from a single asset bundle. InitAssetConfigs builds an AssetConfig that names every file to
 * load: JSON file groups, AE compositions sized to the view, audio clips under SND_ keys, particle
 * systems and text files. It then adds that config to the inherited assetConfigs list.
 * InitializeAssets fetches each asset by the same key and stores it in a public field or an
 * indexed array, so a key renamed in one method must be renamed in the other. A few assets get
 * extra setup: the big-win cycle is set to loop, two bursts call ActivateFullOffset, and text
 * files are wrapped in loaders.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.QuickHitsWRFGF
{
    /// <summary>
    /// Game code reads assets through these public fields after InitializeAssets has filled them.
    /// Until then every field is null or the array is unallocated. Several fields are stored under
    /// names that differ from their load keys, so search InitializeAssets for the field to find the
    /// real asset name.
    /// </summary>
    public class QuickHitsWRFGFAssetMap : AssetMap
    {
        //AECompositions
        public AnimatingAEComposition pAEComp_Backgrounds_BaseBackground_AECompData;
        /// <summary>
        /// The four background compositions are fetched by key in InitializeAssets. They are
        /// separate from the reel-plate compositions declared further down, which use the
        /// QHFeverLayout keys.
        /// </summary>
        public AnimatingAEComposition pAEComp_Backgrounds_FeverBackground_AECompData;
        public AnimatingAEComposition pAEComp_Backgrounds_LockingBackground_AECompData;
        public AnimatingAEComposition pAEComp_Backgrounds_MultiplyBackground_AECompData;

        /// <summary>
        /// This array holds 11 symbol animations, indexed by position. Index 0 is the wild, 1 to 7
        /// are the A to G symbols, 8 is the free-games symbol, 9 is the locking wild and 10 is the
        /// quick-hit symbol. Code that picks a symbol by index depends on that order, so inserting
        /// or reordering entries in InitializeAssets shifts every later symbol.
        /// </summary>
        public AnimatingAEComposition[]   pAEComps_Symbols;

        /// <summary>
        /// Kept apart from pAEComps_Symbols, so no symbol index selects this shake composition; it
        /// has to be referenced through this field directly.
        /// </summary>
        public AnimatingAEComposition pAEComp_SymbolAnimations_QuickHitFeverShake_AECompData;

        /// <summary>
        /// This is loaded from the QuickHitFeverSymbol key, not from the plain QuickHitSymbol key.
        /// The plain quick-hit animation sits at index 10 of pAEComps_Symbols.
        /// </summary>
        public AnimatingAEComposition pAEComp_Symbol_QuickHitFever;

        /// <summary>
        /// This is a separate composition from the free-games symbol at index 8 of
        /// pAEComps_Symbols. Both are loaded and can be played independently.
        /// </summary>
        public AnimatingAEComposition pAEComp_SymbolAnimations_FreeGamesSymbolLand_AECompData;

        /// <summary>
        /// This array holds four grow compositions from the transition set, in this order: index 0
        /// fever, 1 locking wilds, 2 3x and 3 2x. A caller mapping a pick result to an index must
        /// follow that order, which is not the order the files are registered in.
        /// </summary>
        public AnimatingAEComposition[]   pAEComps_PickEmSymbols;
    
        /// <summary>
        /// These five reel-plate compositions come from the QHFeverLayout keys, and their field
        /// names match their load keys.
        /// </summary>
        public AnimatingAEComposition pAEComp_QHFeverLayout_BaseReelPlate_AECompData;
        public AnimatingAEComposition pAEComp_QHFeverLayout_BonusFeverReelPlate_AECompData;
        public AnimatingAEComposition pAEComp_QHFeverLayout_LockingWildReelPlate_AECompData; 
        public AnimatingAEComposition pAEComp_QHFeverLayout_MultiplyReelPlate_AECompData;
        public AnimatingAEComposition pAEComp_QHFeverLayout_PickUmBG_AECompData;

        /// <summary>
        /// Each of these transition and celebration compositions is stored in a field with the same
        /// name as its load key. The four grow compositions from the same group go into
        /// pAEComps_PickEmSymbols instead.
        /// </summary>
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_LockingWildTransition_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_5ofakind_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_BigWinCycle_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_BigWinIn_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_BigWinOut_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_BlankButton_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_NotSelectedButton_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_Pick3_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_PickUmStarCelebration_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_StationaryButton_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_TallyScreenEndless_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_TallyScreenEnter_AECompData;
        public AnimatingAEComposition pAEComp_TransitionandCelebrationScreens_TallyScreenExit_AECompData;

        /// <summary>
        /// This array holds seven help-page compositions. Index i is loaded from
        /// HelpPages_Help0(i+1), so index 0 is Help01 and index 6 is Help07.
        /// </summary>
        public AnimatingAEComposition[] pAEComps_PayScreens;

        //Sounds

        public PhantomSample[] pSamples_Pays;

        public PhantomSample pSample_GameIntro;
        public PhantomSample pSample_BigWinSound;
        /// <summary>
        /// The field names use underscores, but some load keys use hyphens. For example, this field
        /// is read from SND_credit-end. Copy the key from InitializeAssets, not from the field
        /// name.
        /// </summary>
        public PhantomSample pSample_credit_end;
        public PhantomSample pSample_credit;
        public PhantomSample pSample_FG_CreditRack;
        public PhantomSample pSample_FG_CreditRackEnd;
        public PhantomSample pSample_jackpot_celebration;
        public PhantomSample pSample_ProgressiveAlarm;
        public PhantomSample pSample_ProgressiveAlarmLong;
        public PhantomSample pSample_QHBG_LockingWilds_MusicTransition;
        public PhantomSample pSample_QHBG_Multiplier_MusicTransition;
        public PhantomSample pSample_QHBG_QHFever_MusicTransition_02;
        public PhantomSample pSample_QHBG_QHFever_TransFX;
        public PhantomSample pSample_QHB_5aK;
        public PhantomSample pSample_QHB_Ant1;
        public PhantomSample pSample_QHB_Ant2;
        public PhantomSample pSample_QHB_Ant3;
        public PhantomSample pSample_QHB_FG_2X3X_Credit_Sync;
        public PhantomSample pSample_QHB_FG_2X3X_Loop;
        public PhantomSample pSample_QHB_FG_2X_TransIn;
        public PhantomSample pSample_QHB_FG_3X_TransIn;
        public PhantomSample pSample_QHB_FG_Credit_Stop;
        public PhantomSample pSample_QHB_FG_LockingWilds_Loop;
        public PhantomSample pSample_QHB_FG_LockingWild_Credit_Sync;
        public PhantomSample pSample_QHB_FG_QuickHitFever_Credit_Sync;
        public PhantomSample pSample_QHB_FG_QuickHitFever_Loop;
        public PhantomSample pSample_QHB_FinalRackUp_Loop;
        public PhantomSample pSample_QHB_FinalRackUp_Stop;
        public PhantomSample pSample_QHB_QuickHitAnt;
        public PhantomSample pSample_QHB_TransIn_LockingWild;
        public PhantomSample pSample_QHB_TransIn_QuickHitFever;
        public PhantomSample pSample_QHB_TransOut;
        public PhantomSample pSample_QHF_Alarm;
        public PhantomSample pSample_QHF_IntroFX;
        public PhantomSample pSample_QHF_LockedWild;
        public PhantomSample pSample_QHF_LockingWilds_TransFX_02;
        public PhantomSample pSample_QHF_Multiplier_TransFX;
        public PhantomSample pSample_QHF_QHFever_TransFX_02;
        public PhantomSample pSample_QHF_StackedQH_JK;
        /// <summary>
        /// This array holds three entries, and all of them are requested in InitializeAssets with
        /// the same SND_QHPass2mix key.
        /// </summary>
        public PhantomSample[] pSample_QHPasses;
        /// <summary>
        /// This array holds four reel-spin samples. Index i comes from SND_reelspin(i+1), so index
        /// 0 is reelspin1 and index 3 is reelspin4.
        /// </summary>
        public PhantomSample[] pSamples_reelSpins;
        /// <summary>
        /// This is loaded from the hyphenated key SND_Set3_BG_ReelStop1-4. The underscore in the
        /// field name cannot appear in the key.
        /// </summary>
        public PhantomSample pSample_Set3_BG_ReelStop1_4;
        public PhantomSample pSample_Set3_BG_ReelStop5;
        public PhantomSample pSample_Set3_Coins;
        public PhantomSample pSample_Set3_CoinsAndGems;
        public PhantomSample pSample_SJSFGRack;
        public PhantomSample pSample_SJSFGRackEnd;
        public PhantomSample pSample_Checkmarks;
        public PhantomSample pSample_QHB_FG_WaitLoop;
        public PhantomSample pSample_QHB_TransIn_ToPick;
        public PhantomSample pSample_QHBG_Select_02;
        public PhantomSample pSample_Set3_AlarmBell;
        public PhantomSample pSample_Siren_11;

        //Fonts
        public PhantomFont pFont_TallyFont;

        //Particle Systems
        public NewPhantomParticleSystem pParticle_QuickHitAnticipation;
        /// <summary>
        /// Only this burst and pParticle_BlueBurst get ActivateFullOffset after they are fetched.
        /// None of the other particle systems here do.
        /// </summary>
        public NewPhantomParticleSystem pParticle_YellowBurst;
        public NewPhantomParticleSystem pParticle_BlueBurst;
        /// <summary>
        /// This is loaded from the MultiplierTransferScreen key, and the next field is loaded from
        /// FeverTransferScreen. Neither key matches its field name.
        /// </summary>
        public NewPhantomParticleSystem pParticle_FGMultTransition;
        public NewPhantomParticleSystem pParticle_FGFeverTransition;
        public NewPhantomParticleSystem pParticle_LockingWildTransfer;
        public NewPhantomParticleSystem pParticle_PickemTransferScreen;
        public NewPhantomParticleSystem pParticle_PickumTransferScreenCounters;
        /// <summary>
        /// This is loaded from the BigWinBackgroundParticle key.
        /// </summary>
        public NewPhantomParticleSystem pParticle_BigWinParticle;
        /// <summary>
        /// This is loaded from the LockSwitch key, not from a key that matches the field name. The
        /// similarly named pParticle_LockingWildTransfer comes from the LockingWildTransfer key.
        /// </summary>
        public NewPhantomParticleSystem pParticle_LockTransferParticle;      

        /// <summary>
        /// This is built in InitializeAssets from the QuickHitsWRFGFPaylineConfigData text file,
        /// which InitAssetConfigs registers as a text asset.
        /// </summary>
        public PaylineConfigData pPaylineConfig;
        //JSON Data
        public CoordLoader pCoords;

        /// <summary>
        /// This is built from the QuikHitsWRFGF96 text asset. Note the spelling of that key: it
        /// differs from the class name and must be matched exactly in both methods.
        /// </summary>
        public MathLoader pMath;

        //JSON Phantom Textures
        public PhantomTexture pPickemBGTextutre;
        /// <summary>
        /// The pick screen textures are looked up by name through GetPhantomTextureFromJSON. None
        /// of these names is added as its own file in InitAssetConfigs.
        /// </summary>
        public PhantomTexture pPickemBGLeftTexture;
        public PhantomTexture pPickemBGRightTexture;
        public PhantomTexture pPickemQuestionTexture;
        public PhantomTexture pPickem3XCountTexture;
        public PhantomTexture pPickem2XCountTexture;
        public PhantomTexture pPickemQHFCountTexture;
        public PhantomTexture pPickemLockingCountTexture;
        public PhantomTexture pPickemCheckMark;
        public PhantomTexture pPickemUntil;
        public PhantomTexture pUnselectedButton;
        public PhantomTexture pPickemSymbol;
        /// <summary>
        /// The constructor only forwards the atlas to AssetMap. Every field stays unset until
        /// InitAssetConfigs and InitializeAssets have run.
        /// </summary>
        public QuickHitsWRFGFAssetMap(Atlas atlas) : base(atlas)
        {
        }

        /// <summary>
        /// This method builds the load list for a single bundle. It lists JSON file groups, AE
        /// compositions, audio clips, particle systems and text files, then adds the config to
        /// assetConfigs. The order of AddFileToLoad calls does not decide array positions;
        /// InitializeAssets sets those when it fetches by key.
        /// </summary>
        protected override void InitAssetConfigs()
        {
            // The base setup runs before this game's bundle config is created and appended to
            // assetConfigs.
            base.InitAssetConfigs();

            // All files named below are requested from this one bundle name.
            AssetConfig assetConfig = new AssetConfig("QuickHitsWildRedFreeGamesFever.unity3d");

            // AssetMapHelper adds groups of JSON files by a base name and a count. Alpha and Fonts
            // pass 1, and NonAlpha passes 4.
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Alpha", 1);
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Fonts", 1);
            // NonAlpha is the only group registered with a count of 4.
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "NonAlpha", 4);

            //AECompositions---------------------------------------------

            //Backgrounds
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "QHFeverLayout_BaseReelPlate_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
                // Every AE composition registered in this method is wrapped as
                // AnimatingAEComposition and given viewWidth and viewHeight. The particle systems
                // further down are given only their type.
                assetConfig.AddFileToLoad(new WrappedAssetData(
                "QHFeverLayout_BonusFeverReelPlate_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "QHFeverLayout_LockingWildReelPlate_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "QHFeverLayout_MultiplyReelPlate_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "QHFeverLayout_PickUmBG_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            
            //Different Backgrounds
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "Backgrounds_BaseBackground_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // These keys are the ones InitializeAssets reads into the four pAEComp_Backgrounds
            // fields.
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "Backgrounds_FeverBackground_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "Backgrounds_LockingBackground_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "Backgrounds_MultiplyBackground_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            //HelpScreens
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "HelpPages_Help01_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // The seven help pages are never fetched by a literal key. InitializeAssets rebuilds
            // each name in a loop, so a page added here also needs a larger loop bound and array
            // size there.
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "HelpPages_Help02_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "HelpPages_Help03_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "HelpPages_Help04_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "HelpPages_Help05_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "HelpPages_Help06_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "HelpPages_Help07_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
           
            //Symbols
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_ASymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // The symbol compositions are registered in alphabetical order. InitializeAssets puts
            // them in a different order in pAEComps_Symbols, with the wild first and the
            // free-games symbol at index 8.
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_BSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_CSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_DSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_ESymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_FreeGamesSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_FSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_GSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_LockingWildSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_QuickHitSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_WildSymbolAnimation_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // This composition and the two after it are registered with the symbols but fetched
            // into their own fields, not into the symbol array.
            assetConfig.AddFileToLoad(new WrappedAssetData(
           "SymbolAnimations_QuickHitFeverSymbol_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
            "SymbolAnimations_FreeGamesSymbolLand_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "SymbolAnimations_QuickHitFeverShake_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            
            //Messages And FG Transition
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_LockingWildTransition_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // The 2x, 3x, fever and locking-wilds grow compositions registered in this group end
            // up in pAEComps_PickEmSymbols, not in single fields.
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_2xGrow_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_3xGrow_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_5ofakind_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // This composition is set to loop in InitializeAssets. The BigWinIn and BigWinOut
            // compositions that follow are left at their default loop setting.
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_BigWinCycle_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_BigWinIn_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_BigWinOut_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_BlankButton_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_FeverGrow_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_LockingWildsGrow_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_NotSelectedButton_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_Pick3_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_PickUmStarCelebration_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_StationaryButton_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_TallyScreenEndless_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_TallyScreenEnter_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData(
                "TransitionandCelebrationScreens_TallyScreenExit_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            //Sounds


            assetConfig.AddFileToLoad(new AssetData("SND_GameIntro", "GameIntro", AssetType.Audio));
            // Each sound is added with two strings: a key made of SND_ plus the name, and the name
            // itself. InitializeAssets calls GetPhantomSample with the SND_ key.
            assetConfig.AddFileToLoad(new AssetData("SND_BigWinSound", "BigWinSound", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_credit-end", "credit-end", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_credit", "credit", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_FG_CreditRack", "FG_CreditRack", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_FG_CreditRackEnd", "FG_CreditRackEnd", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_jackpot-celebration", "jackpot-celebration", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ProgressiveAlarm", "ProgressiveAlarm", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ProgressiveAlarmLong", "ProgressiveAlarmLong", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHBG_LockingWilds_MusicTransition", "QHBG_LockingWilds_MusicTransition", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHBG_Multiplier_MusicTransition", "QHBG_Multiplier_MusicTransition", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHBG_QHFever_MusicTransition_02", "QHBG_QHFever_MusicTransition_02", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHBG_QHFever_TransFX", "QHBG_QHFever_TransFX", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_5aK", "QHB_5aK", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_Ant1", "QHB_Ant1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_Ant2", "QHB_Ant2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_Ant3", "QHB_Ant3", AssetType.Audio));
            // These nine numbered clips, 01 to 09, fill pSamples_Pays in order, so
            // pSamples_Pays[0] is CreditRack_01 and pSamples_Pays[8] is CreditRack_09.
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_CreditRack_01", "QHB_CreditRack_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_CreditRack_02", "QHB_CreditRack_02", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_CreditRack_03", "QHB_CreditRack_03", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_CreditRack_04", "QHB_CreditRack_04", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_CreditRack_05", "QHB_CreditRack_05", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_CreditRack_06", "QHB_CreditRack_06", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_CreditRack_07", "QHB_CreditRack_07", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_CreditRack_08", "QHB_CreditRack_08", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_CreditRack_09", "QHB_CreditRack_09", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_2X3X_Credit_Sync", "QHB_FG_2X3X_Credit_Sync", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_2X3X_Loop", "QHB_FG_2X3X_Loop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_2X_TransIn", "QHB_FG_2X_TransIn", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_3X_TransIn", "QHB_FG_3X_TransIn", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_Credit_Stop", "QHB_FG_Credit_Stop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_LockingWilds_Loop", "QHB_FG_LockingWilds_Loop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_LockingWild_Credit_Sync", "QHB_FG_LockingWild_Credit_Sync", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_QuickHitFever_Credit_Sync", "QHB_FG_QuickHitFever_Credit_Sync", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_QuickHitFever_Loop", "QHB_FG_QuickHitFever_Loop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FinalRackUp_Loop", "QHB_FinalRackUp_Loop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FinalRackUp_Stop", "QHB_FinalRackUp_Stop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_QuickHitAnt", "QHB_QuickHitAnt", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_TransIn_LockingWild", "QHB_TransIn_LockingWild", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_TransIn_QuickHitFever", "QHB_TransIn_QuickHitFever", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_TransOut", "QHB_TransOut", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHF_Alarm", "QHF_Alarm", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHF_IntroFX", "QHF_IntroFX", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHF_LockedWild", "QHF_LockedWild", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHF_LockingWilds_TransFX_02", "QHF_LockingWilds_TransFX_02", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHF_Multiplier_TransFX", "QHF_Multiplier_TransFX", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHF_QHFever_TransFX_02", "QHF_QHFever_TransFX_02", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHF_StackedQH_JK", "QHF_StackedQH_JK", AssetType.Audio));
            // This single clip is the only one read into the three slots of pSample_QHPasses.
            assetConfig.AddFileToLoad(new AssetData("SND_QHPass2mix", "QHPass2mix", AssetType.Audio));
            // These four clips are read back by a loop that adds the numbers 1 to 4 to
            // SND_reelspin. Renaming one of them breaks that loop's lookup.
            assetConfig.AddFileToLoad(new AssetData("SND_reelspin1", "reelspin1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_reelspin2", "reelspin2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_reelspin3", "reelspin3", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_reelspin4", "reelspin4", AssetType.Audio));
            // The hyphen in this key is kept when it is read back. InitializeAssets requests
            // SND_Set3_BG_ReelStop1-4.
            assetConfig.AddFileToLoad(new AssetData("SND_Set3_BG_ReelStop1-4", "Set3_BG_ReelStop1-4", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Set3_BG_ReelStop5", "Set3_BG_ReelStop5", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Set3_Coins", "Set3_Coins", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Set3_CoinsAndGems", "Set3_CoinsAndGems", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SJSFGRack", "SJSFGRack", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SJSFGRackEnd", "SJSFGRackEnd", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Checkmarks", "Checkmarks", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_FG_WaitLoop", "QHB_FG_WaitLoop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHB_TransIn_ToPick", "QHB_TransIn_ToPick", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_QHBG_Select_02", "QHBG_Select_02", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Set3_AlarmBell", "Set3_AlarmBell", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Siren_11", "Siren_11", AssetType.Audio));

             //ParticleSystems
            assetConfig.AddFileToLoad(new WrappedAssetData("QuickHitAnticipation", typeof(NewPhantomParticleSystem)));
                // The particle systems are registered by name and type only, with no view size,
                // unlike the AE compositions.
                assetConfig.AddFileToLoad(new WrappedAssetData("YellowBurst", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("BlueBurst", typeof(NewPhantomParticleSystem)));
            // This key and FeverTransferScreen are read into pParticle_FGMultTransition and
            // pParticle_FGFeverTransition, so the names here do not match the fields.
            assetConfig.AddFileToLoad(new WrappedAssetData("MultiplierTransferScreen", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("FeverTransferScreen", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("PickUmTransferScreen", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("PickUmTransferScreenCounters", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("BigWinBackgroundParticle", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("LockingWildTransfer", typeof(NewPhantomParticleSystem)));
            // This key is read into pParticle_LockTransferParticle.
            assetConfig.AddFileToLoad(new WrappedAssetData("LockSwitch", typeof(NewPhantomParticleSystem)));
            //JSON Files
            assetConfig.AddFileToLoad(new AssetData("QHUnityLayout", AssetType.Text));
            // This text is passed to the PaylineConfigData constructor in InitializeAssets.
            assetConfig.AddFileToLoad(new AssetData("QuickHitsWRFGFPaylineConfigData", AssetType.Text));

            // The bundle config is appended to the inherited assetConfigs list here.
            assetConfigs.Add(assetConfig);

            // This key must match the one passed to GetMathLoader at the end of InitializeAssets,
            // including its QuikHits spelling.
            assetConfig.AddFileToLoad(new AssetData("QuikHitsWRFGF96", AssetType.Text));
      }

        /// <summary>
        /// This method fills every field from the loaded assets, using the keys registered in
        /// InitAssetConfigs. It also sizes the arrays: 7 pay screens, 11 symbols, 4 pick
        /// compositions, 9 pay samples, 4 reel spins and 3 pass samples. Growing any of these means
        /// changing both the array size and the keys that fill it.
        /// </summary>
        protected override void InitializeAssets()
        {
            // The base method runs before any lookup here.
            base.InitializeAssets();

            //Backgrounds
            pAEComp_Backgrounds_BaseBackground_AECompData = GetAeComposition("Backgrounds_BaseBackground_AECompData");
            // Background compositions are fetched one by one into fields named after their keys.
            pAEComp_Backgrounds_FeverBackground_AECompData = GetAeComposition("Backgrounds_FeverBackground_AECompData");
            pAEComp_Backgrounds_LockingBackground_AECompData = GetAeComposition("Backgrounds_LockingBackground_AECompData");
            pAEComp_Backgrounds_MultiplyBackground_AECompData = GetAeComposition("Backgrounds_MultiplyBackground_AECompData");

            //Pay Screens
            pAEComps_PayScreens = new AnimatingAEComposition[7];
            // The bound of 7 matches the seven HelpPages compositions registered in
            // InitAssetConfigs and the array length above.
            for (int i = 0; i < 7; i++)
            {
                // Building the name as "HelpPages_Help0" plus (i + 1) gives
                // HelpPages_Help01_AECompData when i is 0 and HelpPages_Help07_AECompData when i
                // is 6. The fixed leading zero only produces matching names for page numbers 1 to
                // 9.
                pAEComps_PayScreens[i] = GetAeComposition("HelpPages_Help0" + (i + 1) + "_AECompData");
            }

            //Symbols
            pAEComps_Symbols = new AnimatingAEComposition[11];

            // Index 0 holds the wild animation, and indexes 1 to 7 follow with the A to G symbols
            // in letter order.
            pAEComps_Symbols[0] = GetAeComposition("SymbolAnimations_WildSymbolAnimation_AECompData");
            pAEComps_Symbols[1] = GetAeComposition("SymbolAnimations_ASymbol_AECompData");
            pAEComps_Symbols[2] = GetAeComposition("SymbolAnimations_BSymbol_AECompData");
            pAEComps_Symbols[3] = GetAeComposition("SymbolAnimations_CSymbol_AECompData");
            pAEComps_Symbols[4] = GetAeComposition("SymbolAnimations_DSymbol_AECompData");
            pAEComps_Symbols[5] = GetAeComposition("SymbolAnimations_ESymbol_AECompData");
            pAEComps_Symbols[6] = GetAeComposition("SymbolAnimations_FSymbol_AECompData");
            pAEComps_Symbols[7] = GetAeComposition("SymbolAnimations_GSymbol_AECompData");
            // After the letters, the free-games, locking-wild and quick-hit symbols take indexes
            // 8, 9 and 10, which fills the array of 11.
            pAEComps_Symbols[8] = GetAeComposition("SymbolAnimations_FreeGamesSymbol_AECompData");
            pAEComps_Symbols[9] = GetAeComposition("SymbolAnimations_LockingWildSymbol_AECompData");
            pAEComps_Symbols[10] = GetAeComposition("SymbolAnimations_QuickHitSymbol_AECompData");

            //For Pickem Screen
            pAEComps_PickEmSymbols = new AnimatingAEComposition[4];
            // The pick order is fever 0, locking wilds 1, 3x 2, 2x 3. This order differs from how
            // the grow files are registered, and callers indexing this array rely on it.
            pAEComps_PickEmSymbols[0] = GetAeComposition("TransitionandCelebrationScreens_FeverGrow_AECompData");
            pAEComps_PickEmSymbols[1] = GetAeComposition("TransitionandCelebrationScreens_LockingWildsGrow_AECompData");
            pAEComps_PickEmSymbols[2] = GetAeComposition("TransitionandCelebrationScreens_3xGrow_AECompData");
            pAEComps_PickEmSymbols[3] = GetAeComposition("TransitionandCelebrationScreens_2xGrow_AECompData");

            //For Only When Quick Hit Symbol Lands on Reels
            pAEComp_SymbolAnimations_QuickHitFeverShake_AECompData = GetAeComposition("SymbolAnimations_QuickHitFeverShake_AECompData");

            //For Quick Hit Fever On Regular Reels
            pAEComp_Symbol_QuickHitFever = GetAeComposition("SymbolAnimations_QuickHitFeverSymbol_AECompData");

            //For Recreating Reel Land For FreeGames Symbol
            pAEComp_SymbolAnimations_FreeGamesSymbolLand_AECompData = GetAeComposition("SymbolAnimations_FreeGamesSymbolLand_AECompData");

            //Reel Background
            pAEComp_QHFeverLayout_BaseReelPlate_AECompData = GetAeComposition("QHFeverLayout_BaseReelPlate_AECompData");
                // The five reel plates, including the pick background plate, are fetched into
                // fields named after their keys.
                pAEComp_QHFeverLayout_BonusFeverReelPlate_AECompData = GetAeComposition("QHFeverLayout_BonusFeverReelPlate_AECompData");
            pAEComp_QHFeverLayout_LockingWildReelPlate_AECompData = GetAeComposition("QHFeverLayout_LockingWildReelPlate_AECompData");
            pAEComp_QHFeverLayout_MultiplyReelPlate_AECompData = GetAeComposition("QHFeverLayout_MultiplyReelPlate_AECompData");
            pAEComp_QHFeverLayout_PickUmBG_AECompData = GetAeComposition("QHFeverLayout_PickUmBG_AECompData");

            //FreeGames Messages
            pAEComp_TransitionandCelebrationScreens_LockingWildTransition_AECompData = GetAeComposition("TransitionandCelebrationScreens_LockingWildTransition_AECompData");
            // Only the locking-wild transition and the five-of-a-kind screen are fetched here as
            // free-games messages. The grow screens from the same group went into the pick array
            // above.
            pAEComp_TransitionandCelebrationScreens_5ofakind_AECompData = GetAeComposition("TransitionandCelebrationScreens_5ofakind_AECompData");
         
            //Big Win
            pAEComp_TransitionandCelebrationScreens_BigWinCycle_AECompData = GetAeComposition("TransitionandCelebrationScreens_BigWinCycle_AECompData");
            // The big-win cycle composition is marked to loop right after it is fetched. The in
            // and out compositions next to it get no loop call.
            pAEComp_TransitionandCelebrationScreens_BigWinCycle_AECompData.SetLoopFlag(true);
            pAEComp_TransitionandCelebrationScreens_BigWinIn_AECompData = GetAeComposition("TransitionandCelebrationScreens_BigWinIn_AECompData");
            pAEComp_TransitionandCelebrationScreens_BigWinOut_AECompData = GetAeComposition("TransitionandCelebrationScreens_BigWinOut_AECompData");
            

            //Buttons
            pAEComp_TransitionandCelebrationScreens_BlankButton_AECompData = GetAeComposition("TransitionandCelebrationScreens_BlankButton_AECompData");
            // The button and pick compositions are plain lookups with no extra setup.
            pAEComp_TransitionandCelebrationScreens_NotSelectedButton_AECompData = GetAeComposition("TransitionandCelebrationScreens_NotSelectedButton_AECompData");
            pAEComp_TransitionandCelebrationScreens_Pick3_AECompData = GetAeComposition("TransitionandCelebrationScreens_Pick3_AECompData");
            pAEComp_TransitionandCelebrationScreens_PickUmStarCelebration_AECompData = GetAeComposition("TransitionandCelebrationScreens_PickUmStarCelebration_AECompData");
            pAEComp_TransitionandCelebrationScreens_StationaryButton_AECompData = GetAeComposition("TransitionandCelebrationScreens_StationaryButton_AECompData");
            
            //Tally Screen
            pAEComp_TransitionandCelebrationScreens_TallyScreenEndless_AECompData = GetAeComposition("TransitionandCelebrationScreens_TallyScreenEndless_AECompData");
            // The enter, endless and exit tally compositions are each stored in their own field.
            pAEComp_TransitionandCelebrationScreens_TallyScreenEnter_AECompData = GetAeComposition("TransitionandCelebrationScreens_TallyScreenEnter_AECompData");
            pAEComp_TransitionandCelebrationScreens_TallyScreenExit_AECompData = GetAeComposition("TransitionandCelebrationScreens_TallyScreenExit_AECompData");

            // Samples
            pSamples_Pays = new[] { GetPhantomSample("SND_QHB_CreditRack_01"),
                                    GetPhantomSample("SND_QHB_CreditRack_02"),
                                    GetPhantomSample("SND_QHB_CreditRack_03"),
                                    GetPhantomSample("SND_QHB_CreditRack_04"),
                                    GetPhantomSample("SND_QHB_CreditRack_05"),
                                    GetPhantomSample("SND_QHB_CreditRack_06"),
                                    GetPhantomSample("SND_QHB_CreditRack_07"),
                                    GetPhantomSample("SND_QHB_CreditRack_08"),
                                    GetPhantomSample("SND_QHB_CreditRack_09"),
            };

            // The four reel-spin samples are filled by a loop, not by literal keys.
            pSamples_reelSpins = new PhantomSample[4];
            // The bound of 4 matches the array length and the four reelspin clips registered.
            for (int i = 0; i < 4; i++)
            {
                // Adding (i + 1) to "SND_reelspin" gives SND_reelspin1 when i is 0 and
                // SND_reelspin4 when i is 3.
                pSamples_reelSpins[i] = GetPhantomSample("SND_reelspin" + (i + 1));
            }

            // Each remaining sample is fetched by its SND_ key into a single field.
            pSample_GameIntro = GetPhantomSample("SND_GameIntro");
            pSample_BigWinSound = GetPhantomSample("SND_BigWinSound");
            // The hyphenated keys SND_credit-end and SND_jackpot-celebration are read into fields
            // that use underscores.
            pSample_credit_end = GetPhantomSample("SND_credit-end");
            pSample_credit = GetPhantomSample("SND_credit");
            pSample_FG_CreditRack = GetPhantomSample("SND_FG_CreditRack");
            pSample_FG_CreditRackEnd = GetPhantomSample("SND_FG_CreditRackEnd");
            pSample_jackpot_celebration = GetPhantomSample("SND_jackpot-celebration");
            pSample_ProgressiveAlarm = GetPhantomSample("SND_ProgressiveAlarm");
            pSample_ProgressiveAlarmLong = GetPhantomSample("SND_ProgressiveAlarmLong");
            pSample_QHBG_LockingWilds_MusicTransition = GetPhantomSample("SND_QHBG_LockingWilds_MusicTransition");
            pSample_QHBG_Multiplier_MusicTransition = GetPhantomSample("SND_QHBG_Multiplier_MusicTransition");
            pSample_QHBG_QHFever_MusicTransition_02 = GetPhantomSample("SND_QHBG_QHFever_MusicTransition_02");
            pSample_QHBG_QHFever_TransFX = GetPhantomSample("SND_QHBG_QHFever_TransFX");
            pSample_QHB_5aK = GetPhantomSample("SND_QHB_5aK");
            pSample_QHB_Ant1 = GetPhantomSample("SND_QHB_Ant1");
            pSample_QHB_Ant2 = GetPhantomSample("SND_QHB_Ant2");
            pSample_QHB_Ant3 = GetPhantomSample("SND_QHB_Ant3");
            pSample_QHB_FG_2X3X_Credit_Sync = GetPhantomSample("SND_QHB_FG_2X3X_Credit_Sync");
            pSample_QHB_FG_2X3X_Loop = GetPhantomSample("SND_QHB_FG_2X3X_Loop");
            pSample_QHB_FG_2X_TransIn = GetPhantomSample("SND_QHB_FG_2X_TransIn");
            pSample_QHB_FG_3X_TransIn = GetPhantomSample("SND_QHB_FG_3X_TransIn");
            pSample_QHB_FG_Credit_Stop = GetPhantomSample("SND_QHB_FG_Credit_Stop");
            pSample_QHB_FG_LockingWilds_Loop = GetPhantomSample("SND_QHB_FG_LockingWilds_Loop");
            pSample_QHB_FG_LockingWild_Credit_Sync = GetPhantomSample("SND_QHB_FG_LockingWild_Credit_Sync");
            pSample_QHB_FG_QuickHitFever_Credit_Sync = GetPhantomSample("SND_QHB_FG_QuickHitFever_Credit_Sync");
            pSample_QHB_FG_QuickHitFever_Loop = GetPhantomSample("SND_QHB_FG_QuickHitFever_Loop");
            pSample_QHB_FinalRackUp_Loop = GetPhantomSample("SND_QHB_FinalRackUp_Loop");
            pSample_QHB_FinalRackUp_Stop = GetPhantomSample("SND_QHB_FinalRackUp_Stop");
            pSample_QHB_QuickHitAnt = GetPhantomSample("SND_QHB_QuickHitAnt");
            pSample_QHB_TransIn_LockingWild = GetPhantomSample("SND_QHB_TransIn_LockingWild");
            pSample_QHB_TransIn_QuickHitFever = GetPhantomSample("SND_QHB_TransIn_QuickHitFever");
            pSample_QHB_TransOut = GetPhantomSample("SND_QHB_TransOut");
            pSample_QHF_Alarm = GetPhantomSample("SND_QHF_Alarm");
            pSample_QHF_IntroFX = GetPhantomSample("SND_QHF_IntroFX");
            pSample_QHF_LockedWild = GetPhantomSample("SND_QHF_LockedWild");
            pSample_QHF_LockingWilds_TransFX_02 = GetPhantomSample("SND_QHF_LockingWilds_TransFX_02");
            pSample_QHF_Multiplier_TransFX = GetPhantomSample("SND_QHF_Multiplier_TransFX");
            pSample_QHF_QHFever_TransFX_02 = GetPhantomSample("SND_QHF_QHFever_TransFX_02");
            pSample_QHF_StackedQH_JK = GetPhantomSample("SND_QHF_StackedQH_JK");
            // The three pass slots are allocated, then each one is filled by a separate call using
            // the same SND_QHPass2mix key.
            pSample_QHPasses = new PhantomSample[3];
            pSample_QHPasses[0] = GetPhantomSample("SND_QHPass2mix");
            pSample_QHPasses[1] = GetPhantomSample("SND_QHPass2mix");
            pSample_QHPasses[2] = GetPhantomSample("SND_QHPass2mix");
            // The key keeps its hyphen, SND_Set3_BG_ReelStop1-4, as it was registered.
            pSample_Set3_BG_ReelStop1_4 = GetPhantomSample("SND_Set3_BG_ReelStop1-4");
            pSample_Set3_BG_ReelStop5 = GetPhantomSample("SND_Set3_BG_ReelStop5");
            pSample_Set3_Coins = GetPhantomSample("SND_Set3_Coins");
            pSample_Set3_CoinsAndGems = GetPhantomSample("SND_Set3_CoinsAndGems");
            pSample_SJSFGRack = GetPhantomSample("SND_SJSFGRack");
            pSample_SJSFGRackEnd = GetPhantomSample("SND_SJSFGRackEnd");
            pSample_Checkmarks = GetPhantomSample("SND_Checkmarks");
            pSample_QHB_FG_WaitLoop = GetPhantomSample("SND_QHB_FG_WaitLoop");
            pSample_QHB_TransIn_ToPick = GetPhantomSample("SND_QHB_TransIn_ToPick");
            pSample_QHBG_Select_02 = GetPhantomSample("SND_QHBG_Select_02");
            pSample_Set3_AlarmBell = GetPhantomSample("SND_Set3_AlarmBell");
            pSample_Siren_11 = GetPhantomSample("SND_Siren_11");


            //Fonts
            pFont_TallyFont = GetPhantomFont("Fonts1", "TallyFont_");
            
            //Retrieve the particle systems

            pCoords = GetCoordLoader("QHUnityLayout");
            // The particle systems are fetched by their registered names. Several of these names
            // differ from the fields that hold them.
            pParticle_QuickHitAnticipation = GetNewParticleSystem("QuickHitAnticipation");
            pParticle_BlueBurst = GetNewParticleSystem("BlueBurst");
            // ActivateFullOffset is called on the blue and yellow bursts right after each is
            // fetched, and on no other particle system here.
            pParticle_BlueBurst.ActivateFullOffset();
            pParticle_YellowBurst = GetNewParticleSystem("YellowBurst");
            pParticle_YellowBurst.ActivateFullOffset();
            // The MultiplierTransferScreen and FeverTransferScreen systems go into the FG
            // transition fields.
            pParticle_FGMultTransition = GetNewParticleSystem("MultiplierTransferScreen");
            pParticle_FGFeverTransition = GetNewParticleSystem("FeverTransferScreen");
            pParticle_PickemTransferScreen = GetNewParticleSystem("PickUmTransferScreen");
            pParticle_LockingWildTransfer = GetNewParticleSystem("LockingWildTransfer");
            pParticle_PickumTransferScreenCounters = GetNewParticleSystem("PickUmTransferScreenCounters");
            pParticle_BigWinParticle = GetNewParticleSystem("BigWinBackgroundParticle");
            // The LockSwitch system is stored as pParticle_LockTransferParticle.
            pParticle_LockTransferParticle = GetNewParticleSystem("LockSwitch");

            // The payline text asset registered under the same key is read and passed straight
            // into a new PaylineConfigData.
            pPaylineConfig = new PaylineConfigData(GetTextAssetData("QuickHitsWRFGFPaylineConfigData"));

            //JSON Phantom Textures for Pickem Screen
            pPickemBGTextutre = GetPhantomTextureFromJSON("PickUmBGBase");
            // The base texture for the pick background and its left and right pieces are looked up
            // by name. The field for the first is spelled pPickemBGTextutre.
            pPickemBGLeftTexture = GetPhantomTextureFromJSON("PickUmLeftBase");
            pPickemBGRightTexture = GetPhantomTextureFromJSON("PickUmRightBase");
            pPickemQuestionTexture = GetPhantomTextureFromJSON("button1_1");

            // Four counter textures are fetched here: 3x, 2x, fever and locking wilds.
            pPickem3XCountTexture = GetPhantomTextureFromJSON("3xPickUmCounter");
            pPickem2XCountTexture = GetPhantomTextureFromJSON("2xPickUmCounter");
            pPickemQHFCountTexture = GetPhantomTextureFromJSON("QHFeverPickUmCounter");
            pPickemLockingCountTexture = GetPhantomTextureFromJSON("LockingWildsPickUmCounter");
            
            // The check mark field is read from the 2xCheck_1 name, and pPickemUntil is read from
            // PickUntil.
            pPickemCheckMark = GetPhantomTextureFromJSON("2xCheck_1");
            pPickemUntil = GetPhantomTextureFromJSON("PickUntil");
            
            // The unselected-button texture is read from the BlackButton name.
            pUnselectedButton = GetPhantomTextureFromJSON("BlackButton");


            // The math loader is built from the QuikHitsWRFGF96 text asset, with both boolean
            // arguments set to false.
            pMath = GetMathLoader("QuikHitsWRFGF96", false, false);
        }
    }

}
