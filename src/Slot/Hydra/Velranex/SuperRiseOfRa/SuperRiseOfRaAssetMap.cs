/*
 * Declares what a slot game's asset bundle holds and then binds each loaded item to a public field
 * for the rest of the game to read. InitAssetConfigs builds one AssetConfig for
 * SuperRiseOfRa.unity3d that lists JSON sheet groups, particle systems, animated compositions,
 * text data and audio, and appends it to the inherited assetConfigs list. InitializeAssets later
 * fetches items by the same string keys and fills single fields and index-ordered arrays, so a key
 * renamed in one method must be renamed in the other. Both overrides call their base version
 * first, and every field has no initializer, so each stays null until InitializeAssets assigns it.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.SuperRiseOfRa {
    /// <summary>
    /// Holds the resolved assets as public fields; callers reach symbol, help page, sound and
    /// texture variants through arrays whose index layout is fixed by the assignment order in
    /// InitializeAssets.
    /// </summary>
    public class SuperRiseOfRaAssetMap : AssetMap
    {
        /// <summary>
        /// Single composition fields follow one pattern: the field name is pAEComp_ plus the lookup
        /// key, so this field is fetched with CelebrationAnimations_BigWin_AECompData, the same
        /// string registered in InitAssetConfigs.
        /// </summary>
        public AnimatingAEComposition pAEComp_CelebrationAnimations_BigWin_AECompData;

        public AnimatingAEComposition pAEComp_CelebrationAnimations_Jackpot_AECompData;

        /// <summary>
        /// Eight help page compositions; InitializeAssets puts HelpScreens_PageNN at index NN minus
        /// one, so Page01 is at index 0 and Page08 at index 7.
        /// </summary>
        public AnimatingAEComposition[] pAECompsHelpPages;

        public AnimatingAEComposition pAEComp_JackpotCards_LeftSymbolHPayAnimation_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_LeftSymbolH_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_LeftSymbolIPayAnimation_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_LeftSymbolI_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_LeftSymbolJPayAnimation_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_LeftSymbolJ_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_RightSymbolHPayAnimation_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_RightSymbolH_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_RightSymbolIPayAnimation_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_RightSymbolI_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_RightSymbolJPayAnimation_AECompData;

        public AnimatingAEComposition pAEComp_JackpotCards_RightSymbolJ_AECompData;

        public AnimatingAEComposition pAEComp_SuperRiseofRaUnityLayout_ReelPlate_AECompData;

        /// <summary>
        /// Fetched with the same key that InitializeAssets uses for pAEComps_Symbols[15].
        /// </summary>
        public AnimatingAEComposition pAEComp_SymbolAnimations_BonusSymbol_AECompData;

        public AnimatingAEComposition pAEComp_SuperRiseofRaUnityLayout_FSReelBackground_AECompData;

        public AnimatingAEComposition pAEComp_PickUmBackground_AECompData;

        public AnimatingAEComposition pAEComp_SuperRiseofRaUnityLayout_Background_AECompData;

        /// <summary>
        /// Sized to 23 slots. Index 0 holds WildSymbolHit, 5 to 14 hold ASymbol to JSymbol, 15
        /// BonusSymbol, 16 to 19 jackpot pay animations, 20 WildSymbolAHit, 21 WildSymbolCHit, 22
        /// WildSymbolBHit. Slots 1 to 4 are never assigned and stay null. Indices 5 to 15 line up
        /// with the same symbol names in symbolFrameNames.
        /// </summary>
        public AnimatingAEComposition[] pAEComps_Symbols;

        /// <summary>
        /// Five PickUm compositions, one each for Blue, Green, Purple, Yellow and Still; each is
        /// fetched by its own key in InitializeAssets.
        /// </summary>
        public AnimatingAEComposition pAEComp_SymbolAnimations_PickUmBlue_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_PickUmGreen_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_PickUmPurple_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_PickUmStill_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_PickUmYellow_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_TransitionScreenOpen_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_TransitionScreenClose_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_WildSymbolDAnim_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_WildSymbolDLand_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_WildSymbolEAnim_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_WildSymbolELand_AECompData;

        /// <summary>
        /// Fetched with the same key that is also stored at pAEComps_Symbols[0].
        /// </summary>
        public AnimatingAEComposition pAEComp_SymbolAnimations_WildSymbolHit_AECompData;

        public AnimatingAEComposition pAEComp_SymbolAnimations_WildSymbolLand_AECompData;

        /// <summary>
        /// Three tally compositions fetched separately by their Stay, Exit and Enter keys.
        /// </summary>
        public AnimatingAEComposition pAEComp_CelebrationAnimations_TallyStay_AECompData;

        public AnimatingAEComposition pAEComp_CelebrationAnimations_TallyExit_AECompData;

        public AnimatingAEComposition pAEComp_CelebrationAnimations_TallyEnter_AECompData;

        /// <summary>
        /// Three samples; SND_RP_BG_Ant1_01, Ant2_01 and Ant3_01 fill indices 0, 1 and 2.
        /// </summary>
        public PhantomSample[] pSamples_BonusAnt;

        /// <summary>
        /// Two samples; SND_RedEnvelope_Ant_01 fills index 0 and SND_RedEnvelope_Ant_02 fills index
        /// 1.
        /// </summary>
        public PhantomSample[] pSamples_RedEnvAnt;

        public PhantomSample pSample_RP_CreditRackStop_01;

        public PhantomSample pSample_RP_CreditRackSync_01;

        /// <summary>
        /// Looked up with SND_RP_CreditRackSync_01, the same key as pSample_RP_CreditRackSync_01,
        /// so both fields resolve to the sample registered under that key.
        /// </summary>
        public PhantomSample pSample_TallyBangup;

        public PhantomSample pSample_RP_FGLoop_01;

        public PhantomSample pSample_RP_FG_WaitLoop_02;

        public PhantomSample pSample_RP_OutroTransition_01;

        public PhantomSample pSample_RP_Touch_01;

        public PhantomSample pSample_RP_TransToChooseGame_01;

        public PhantomSample pSample_RP_TransToFreeGame_01;

        public PhantomSample pSample_SRP_BigWin_NoWingFlap;

        public PhantomSample pSample_SRP_PhoenixExpanding_NoHawk;

        public PhantomSample pSample_SRP_PreCog_NoWingFlap;

        public PhantomSample pSample_SRP_WildStack_WithFakeHawk;

        public PhantomSample pSample_SRP_WingFlapOnly;

        public PhantomSample pSample_SRR_BG_Ant2;

        public PhantomSample pSample_SRR_GameIntro;

        public PhantomSample pSample_SRR_PreCog;

        public PhantomSample pSample_SRR_WildStack_WithGliss;

        public PhantomSample pSample_RedEnvelope_ProgressiveSFX;

        public PhantomSample pSample_Set3_Coins;

        public PhantomSample pSample_Set3_CoinsAndGems;

        public PhantomSample pSample_AlarmBell;

        public PhantomSample pSample_HE_FGTrigger_01;

        /// <summary>
        /// Nine samples; SND_ST1_BG_CRn is stored at index n minus one, so CR1 is at 0 and CR9 at
        /// 8.
        /// </summary>
        public PhantomSample[] pSamples_BangUp;

        /// <summary>
        /// Its lookup key keeps the hyphen in ReelStop1-4; the field name uses an underscore
        /// because a hyphen is not allowed in a C# identifier.
        /// </summary>
        public PhantomSample pSample_ST_BG_ReelStop1_4;

        public PhantomSample pSample_ST_BG_ReelStop5;

        /// <summary>
        /// Built from the text asset registered as SuperRiseofRaUnity, spelled with a lower-case
        /// "of".
        /// </summary>
        public CoordLoader pCoords;

        /// <summary>
        /// Built from the text asset registered as SuperRiseOfRa96.
        /// </summary>
        public MathLoader pMaths;

        /// <summary>
        /// Parsed from the raw text of the SuperRiseOfRa_PaylineConfiguration text asset.
        /// </summary>
        public PaylineConfigData pPaylineData;

        /// <summary>
        /// Each of the eleven particle fields is fetched with a name that appears in the
        /// particleNames array registered in InitAssetConfigs.
        /// </summary>
        public NewPhantomParticleSystem pParticle_BonusAwarded;

        public NewPhantomParticleSystem pParticle_Coins;

        public NewPhantomParticleSystem pParticle_CoinsAndGems;

        public NewPhantomParticleSystem pParticle_FireWorks;

        public NewPhantomParticleSystem pParticle_FireWorkSplash;

        public NewPhantomParticleSystem pParticle_FollowFlame;

        public NewPhantomParticleSystem pParticle_RedRain;

        public NewPhantomParticleSystem pParticle_Retrigger;

        public NewPhantomParticleSystem pParticle_Tally;

        public NewPhantomParticleSystem pParticle_TransDust;

        /// <summary>
        /// The only particle system on which InitializeAssets calls ActivateFullOffset after
        /// fetching it.
        /// </summary>
        public NewPhantomParticleSystem pParticle_WildExplode;

        /// <summary>
        /// Both font fields are taken from the same "Font1" source under different names.
        /// </summary>
        public PhantomFont pFont_FSFont;

        public PhantomFont pFont_RaJackpot;

        public PhantomTexture pTexture_BaseBackGround;

        public PhantomTexture pTexture_FSBackground;

        public PhantomTexture pTexture_PickUmBackground;

        public PhantomTexture pTexture_WildSymbolA;

        /// <summary>
        /// Two textures; index 0 is InfoText_Base_Left and index 1 is InfoText_Base_LeftTwo.
        /// </summary>
        public PhantomTexture[] pTexturesInfoTextBaseLeft;

        /// <summary>
        /// Two textures; index 0 is InfoText_Base_Right and index 1 is InfoText_Base_RightTwo.
        /// </summary>
        public PhantomTexture[] pTexturesInfoTextBaseRight;

        public PhantomTexture pTextureInfoTextFSLeft;

        public PhantomTexture pTextureInfoTextFSRight;

        /// <summary>
        /// Frames are in the order "2x", "1x", "3x", "5x", so a frame index is not the multiplier
        /// minus one.
        /// </summary>
        public PhantomTileMap pTileMapFSMultiplier;

        /// <summary>
        /// Frames are Blue, Green, Purple and Yellow jewels at indices 0 to 3.
        /// </summary>
        public PhantomTileMap pTileMapFSJewel;

        /// <summary>
        /// One animation per symbol frame name, 25 in all. Entries 20, 21 and 22 are set to null
        /// after creation, so code that indexes this array must allow for null there. Its length
        /// differs from pAEComps_Symbols, which has 23 slots.
        /// </summary>
        public AnimatingTileMap[] pAnims_Symbols;

        /// <summary>
        /// Passes the atlas to the base AssetMap and does nothing else; assets are set up later by
        /// the two overrides.
        /// </summary>
        public SuperRiseOfRaAssetMap(Atlas atlas) : base(atlas)
        {
        }

        /// <summary>
        /// Describes what must be loaded from the bundle without fetching anything. Every key added
        /// here is a string that InitializeAssets or the base class looks up again, so spelling
        /// must match exactly between the two methods.
        /// </summary>
        protected override void InitAssetConfigs()
        {
            // Runs the base registration first, so configs from the base class come before the one
            // built here.
            base.InitAssetConfigs();
            // All entries below go into this single config for the SuperRiseOfRa.unity3d bundle.
            AssetConfig assetConfig = new AssetConfig("SuperRiseOfRa.unity3d");
            // The same eleven names are later passed one by one to GetNewParticleSystem, so a name
            // added here also needs a field and a fetch in InitializeAssets to be reachable.
            string[] particleNames = new string[]
            {
                "Coins",
                "CoinsAndGems",
                "FireWorks",
                "FireWorkSplash",
                "FollowFlame",
                "RedRain",
                "Retrigger",
                "Tally",
                "TransDust",
                "BonusAwarded",
                "WildExplode"
            };
            // Registers three JSON groups by name, with a count of 1 for Alpha and Font and 4 for
            // NonAlpha; textures and fonts in InitializeAssets are fetched by name rather than by
            // group.
            assetConfig.AddJsonFilesToAssetConfig("Alpha", 1);
            assetConfig.AddJsonFilesToAssetConfig("NonAlpha", 4);
            assetConfig.AddJsonFilesToAssetConfig("Font", 1);
            // Registers the particles from the array above rather than from separate literals, so
            // the registered names and the array stay in one place.
            assetConfig.AddParticlesToAssetConfig(particleNames);
            // Each composition is wrapped with the current viewWidth and viewHeight of the map, so
            // the sizes in effect when this method runs are the ones recorded for every
            // composition entry.
            assetConfig.AddFileToLoad(new WrappedAssetData("CelebrationAnimations_BigWin_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CelebrationAnimations_Jackpot_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            // Eight consecutive help pages, matching the eight-slot pAECompsHelpPages array
            // allocated in InitializeAssets.
            assetConfig.AddFileToLoad(new WrappedAssetData("HelpScreens_Page01_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("HelpScreens_Page02_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("HelpScreens_Page03_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("HelpScreens_Page04_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("HelpScreens_Page05_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("HelpScreens_Page06_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("HelpScreens_Page07_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("HelpScreens_Page08_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_LeftSymbolHPayAnimation_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_LeftSymbolH_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_LeftSymbolIPayAnimation_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_LeftSymbolI_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_LeftSymbolJPayAnimation_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_LeftSymbolJ_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_RightSymbolHPayAnimation_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_RightSymbolH_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_RightSymbolIPayAnimation_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_RightSymbolI_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_RightSymbolJPayAnimation_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("JackpotCards_RightSymbolJ_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SuperRiseofRaUnityLayout_FSReelBackground_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PickUmBackground_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SuperRiseofRaUnityLayout_Background_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SuperRiseofRaUnityLayout_ReelPlate_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            // Symbol compositions ASymbol to KSymbol plus BonusSymbol are registered here; ASymbol
            // to JSymbol end up at pAEComps_Symbols indices 5 to 14.
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_ASymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_BonusSymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_BSymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_CSymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_DSymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_ESymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_FSymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_GSymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_HSymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_ISymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_JSymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_KSymbol_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_PickUmBlue_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_PickUmGreen_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_PickUmPurple_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_PickUmStill_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_PickUmYellow_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_TransitionScreenOpen_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_TransitionScreenClose_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_WildSymbolDAnim_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_WildSymbolDLand_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_WildSymbolEAnim_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_WildSymbolELand_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_WildSymbolHit_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_WildSymbolLand_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            // Registered in A, B, C order, but InitializeAssets stores A at index 20, C at index
            // 21 and B at index 22 of pAEComps_Symbols.
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_WildSymbolAHit_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_WildSymbolBHit_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolAnimations_WildSymbolCHit_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CelebrationAnimations_TallyStay_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CelebrationAnimations_TallyExit_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CelebrationAnimations_TallyEnter_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            // The three text assets feed the coordinate loader, the math loader and the payline
            // parser in InitializeAssets.
            assetConfig.AddFileToLoad(new AssetData("SuperRiseofRaUnity", AssetType.Text));
            assetConfig.AddFileToLoad(new AssetData("SuperRiseOfRa96", AssetType.Text));
            assetConfig.AddFileToLoad(new AssetData("SuperRiseOfRa_PaylineConfiguration", AssetType.Text));
            // For audio the first string is the lookup key: InitializeAssets calls
            // GetPhantomSample with the SND_ prefixed name, for example SND_RP_BG_Ant1_01 fills
            // pSamples_BonusAnt[0].
            assetConfig.AddFileToLoad(new AssetData("SND_RP_BG_Ant1_01", "RP_BG_Ant1_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_BG_Ant2_01", "RP_BG_Ant2_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_BG_Ant3_01", "RP_BG_Ant3_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_CreditRackStop_01", "RP_CreditRackStop_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_CreditRackSync_01", "RP_CreditRackSync_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_FGLoop_01", "RP_FGLoop_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_FG_WaitLoop_02", "RP_FG_WaitLoop_02", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_OutroTransition_01", "RP_OutroTransition_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_Touch_01", "RP_Touch_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_TransToChooseGame_01", "RP_TransToChooseGame_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RP_TransToFreeGame_01", "RP_TransToFreeGame_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SRP_BigWin_NoWingFlap", "SRP_BigWin_NoWingFlap", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SRP_PhoenixExpanding_NoHawk", "SRP_PhoenixExpanding_NoHawk", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SRP_PreCog_NoWingFlap", "SRP_PreCog_NoWingFlap", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SRP_WildStack_WithFakeHawk", "SRP_WildStack_WithFakeHawk", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SRP_WingFlapOnly", "SRP_WingFlapOnly", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SRR_BG_Ant2", "SRR_BG_Ant2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SRR_GameIntro", "SRR_GameIntro", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SRR_PreCog", "SRR_PreCog", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SRR_WildStack_WithGliss", "SRR_WildStack_WithGliss", AssetType.Audio));
            // Nine consecutive entries, CR1 to CR9, that fill pSamples_BangUp[0] to [8].
            assetConfig.AddFileToLoad(new AssetData("SND_ST1_BG_CR1", "ST1_BG_CR1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ST1_BG_CR2", "ST1_BG_CR2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ST1_BG_CR3", "ST1_BG_CR3", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ST1_BG_CR4", "ST1_BG_CR4", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ST1_BG_CR5", "ST1_BG_CR5", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ST1_BG_CR6", "ST1_BG_CR6", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ST1_BG_CR7", "ST1_BG_CR7", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ST1_BG_CR8", "ST1_BG_CR8", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ST1_BG_CR9", "ST1_BG_CR9", AssetType.Audio));
            // The key keeps the hyphen, and the lookup in InitializeAssets must use the same
            // hyphenated string.
            assetConfig.AddFileToLoad(new AssetData("SND_ST_BG_ReelStop1-4", "ST_BG_ReelStop1-4", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_ST_BG_ReelStop5", "ST_BG_ReelStop5", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RedEnvelope_Ant_01", "RedEnvelope_Ant_01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RedEnvelope_Ant_02", "RedEnvelope_Ant_02", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_RedEnvelope_ProgressiveSFX", "RedEnvelope_ProgressiveSFX", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Set3_Coins", "Set3_Coins", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Set3_CoinsAndGems", "Set3_CoinsAndGems", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_AlarmBell", "AlarmBell", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_HE_FGTrigger_01", "HE_FGTrigger_01", AssetType.Audio));
            // Adds the finished config to the inherited assetConfigs list, the only place this
            // method hands its work to the base class.
            this.assetConfigs.Add(assetConfig);
        }

        /// <summary>
        /// Resolves every registered key into a typed object and stores it in the fields and arrays
        /// above. The keys here must match those registered in InitAssetConfigs; array slots that
        /// no line assigns keep their default null.
        /// </summary>
        protected override void InitializeAssets()
        {
            // Lets the base class set up its own assets before the game-specific lookups below.
            base.InitializeAssets();
            // Array sizes match the entries assigned below: 8 help pages, 9 bang-up samples, 3
            // bonus samples and 2 red envelope samples. The symbol array has 23 slots but only 19
            // are filled, indices 0 and 5 to 22.
            this.pAECompsHelpPages = new AnimatingAEComposition[8];
            this.pAEComps_Symbols = new AnimatingAEComposition[23];
            this.pSamples_BangUp = new PhantomSample[9];
            this.pSamples_BonusAnt = new PhantomSample[3];
            this.pSamples_RedEnvAnt = new PhantomSample[2];
            // Each single composition field is fetched by its field name with the pAEComp_ prefix
            // removed.
            this.pAEComp_CelebrationAnimations_BigWin_AECompData = base.GetAeComposition("CelebrationAnimations_BigWin_AECompData");
            this.pAEComp_CelebrationAnimations_Jackpot_AECompData = base.GetAeComposition("CelebrationAnimations_Jackpot_AECompData");
            // Page numbers are one-based in the keys and zero-based in the array, so Page01 goes
            // to index 0.
            this.pAECompsHelpPages[0] = base.GetAeComposition("HelpScreens_Page01_AECompData");
            this.pAECompsHelpPages[1] = base.GetAeComposition("HelpScreens_Page02_AECompData");
            this.pAECompsHelpPages[2] = base.GetAeComposition("HelpScreens_Page03_AECompData");
            this.pAECompsHelpPages[3] = base.GetAeComposition("HelpScreens_Page04_AECompData");
            this.pAECompsHelpPages[4] = base.GetAeComposition("HelpScreens_Page05_AECompData");
            this.pAECompsHelpPages[5] = base.GetAeComposition("HelpScreens_Page06_AECompData");
            this.pAECompsHelpPages[6] = base.GetAeComposition("HelpScreens_Page07_AECompData");
            this.pAECompsHelpPages[7] = base.GetAeComposition("HelpScreens_Page08_AECompData");
            this.pAEComp_JackpotCards_LeftSymbolHPayAnimation_AECompData = base.GetAeComposition("JackpotCards_LeftSymbolHPayAnimation_AECompData");
            this.pAEComp_JackpotCards_LeftSymbolH_AECompData = base.GetAeComposition("JackpotCards_LeftSymbolH_AECompData");
            this.pAEComp_JackpotCards_LeftSymbolIPayAnimation_AECompData = base.GetAeComposition("JackpotCards_LeftSymbolIPayAnimation_AECompData");
            this.pAEComp_JackpotCards_LeftSymbolI_AECompData = base.GetAeComposition("JackpotCards_LeftSymbolI_AECompData");
            this.pAEComp_JackpotCards_LeftSymbolJPayAnimation_AECompData = base.GetAeComposition("JackpotCards_LeftSymbolJPayAnimation_AECompData");
            this.pAEComp_JackpotCards_LeftSymbolJ_AECompData = base.GetAeComposition("JackpotCards_LeftSymbolJ_AECompData");
            this.pAEComp_JackpotCards_RightSymbolHPayAnimation_AECompData = base.GetAeComposition("JackpotCards_RightSymbolHPayAnimation_AECompData");
            this.pAEComp_JackpotCards_RightSymbolH_AECompData = base.GetAeComposition("JackpotCards_RightSymbolH_AECompData");
            this.pAEComp_JackpotCards_RightSymbolIPayAnimation_AECompData = base.GetAeComposition("JackpotCards_RightSymbolIPayAnimation_AECompData");
            this.pAEComp_JackpotCards_RightSymbolI_AECompData = base.GetAeComposition("JackpotCards_RightSymbolI_AECompData");
            this.pAEComp_JackpotCards_RightSymbolJPayAnimation_AECompData = base.GetAeComposition("JackpotCards_RightSymbolJPayAnimation_AECompData");
            this.pAEComp_JackpotCards_RightSymbolJ_AECompData = base.GetAeComposition("JackpotCards_RightSymbolJ_AECompData");
            this.pAEComp_SuperRiseofRaUnityLayout_FSReelBackground_AECompData = base.GetAeComposition("SuperRiseofRaUnityLayout_FSReelBackground_AECompData");
            this.pAEComp_PickUmBackground_AECompData = base.GetAeComposition("PickUmBackground_AECompData");
            this.pAEComp_SuperRiseofRaUnityLayout_Background_AECompData = base.GetAeComposition("SuperRiseofRaUnityLayout_Background_AECompData");
            this.pAEComp_SuperRiseofRaUnityLayout_ReelPlate_AECompData = base.GetAeComposition("SuperRiseofRaUnityLayout_ReelPlate_AECompData");
            this.pAEComp_SymbolAnimations_BonusSymbol_AECompData = base.GetAeComposition("SymbolAnimations_BonusSymbol_AECompData");
            // Index 0 is fetched with the same key as
            // pAEComp_SymbolAnimations_WildSymbolHit_AECompData; indices 1 to 4 are skipped here
            // and stay null.
            this.pAEComps_Symbols[0] = base.GetAeComposition("SymbolAnimations_WildSymbolHit_AECompData");
            // Indices 5 to 14 hold ASymbol to JSymbol in order, matching the same positions in
            // symbolFrameNames below.
            this.pAEComps_Symbols[5] = base.GetAeComposition("SymbolAnimations_ASymbol_AECompData");
            this.pAEComps_Symbols[6] = base.GetAeComposition("SymbolAnimations_BSymbol_AECompData");
            this.pAEComps_Symbols[7] = base.GetAeComposition("SymbolAnimations_CSymbol_AECompData");
            this.pAEComps_Symbols[8] = base.GetAeComposition("SymbolAnimations_DSymbol_AECompData");
            this.pAEComps_Symbols[9] = base.GetAeComposition("SymbolAnimations_ESymbol_AECompData");
            this.pAEComps_Symbols[10] = base.GetAeComposition("SymbolAnimations_FSymbol_AECompData");
            this.pAEComps_Symbols[11] = base.GetAeComposition("SymbolAnimations_GSymbol_AECompData");
            this.pAEComps_Symbols[12] = base.GetAeComposition("SymbolAnimations_HSymbol_AECompData");
            this.pAEComps_Symbols[13] = base.GetAeComposition("SymbolAnimations_ISymbol_AECompData");
            this.pAEComps_Symbols[14] = base.GetAeComposition("SymbolAnimations_JSymbol_AECompData");
            // Index 15 uses the same key as pAEComp_SymbolAnimations_BonusSymbol_AECompData and
            // lines up with BonusSymbol in symbolFrameNames.
            this.pAEComps_Symbols[15] = base.GetAeComposition("SymbolAnimations_BonusSymbol_AECompData");
            // The C hit goes to 21 and the B hit to 22, not alphabetical order; these three
            // indices are the ones cleared in pAnims_Symbols at the end of this method.
            this.pAEComps_Symbols[20] = base.GetAeComposition("SymbolAnimations_WildSymbolAHit_AECompData");
            this.pAEComps_Symbols[21] = base.GetAeComposition("SymbolAnimations_WildSymbolCHit_AECompData");
            this.pAEComps_Symbols[22] = base.GetAeComposition("SymbolAnimations_WildSymbolBHit_AECompData");
            this.pAEComps_Symbols[16] = base.GetAeComposition("JackpotCards_RightSymbolHPayAnimation_AECompData");
            this.pAEComps_Symbols[17] = base.GetAeComposition("JackpotCards_RightSymbolIPayAnimation_AECompData");
            this.pAEComps_Symbols[18] = base.GetAeComposition("JackpotCards_RightSymbolJPayAnimation_AECompData");
            this.pAEComps_Symbols[19] = base.GetAeComposition("JackpotCards_LeftSymbolJPayAnimation_AECompData");
            this.pAEComp_SymbolAnimations_PickUmBlue_AECompData = base.GetAeComposition("SymbolAnimations_PickUmBlue_AECompData");
            this.pAEComp_SymbolAnimations_PickUmGreen_AECompData = base.GetAeComposition("SymbolAnimations_PickUmGreen_AECompData");
            this.pAEComp_SymbolAnimations_PickUmPurple_AECompData = base.GetAeComposition("SymbolAnimations_PickUmPurple_AECompData");
            this.pAEComp_SymbolAnimations_PickUmStill_AECompData = base.GetAeComposition("SymbolAnimations_PickUmStill_AECompData");
            this.pAEComp_SymbolAnimations_PickUmYellow_AECompData = base.GetAeComposition("SymbolAnimations_PickUmYellow_AECompData");
            this.pAEComp_SymbolAnimations_TransitionScreenOpen_AECompData = base.GetAeComposition("SymbolAnimations_TransitionScreenOpen_AECompData");
            this.pAEComp_SymbolAnimations_TransitionScreenClose_AECompData = base.GetAeComposition("SymbolAnimations_TransitionScreenClose_AECompData");
            this.pAEComp_SymbolAnimations_WildSymbolDAnim_AECompData = base.GetAeComposition("SymbolAnimations_WildSymbolDAnim_AECompData");
            this.pAEComp_SymbolAnimations_WildSymbolDLand_AECompData = base.GetAeComposition("SymbolAnimations_WildSymbolDLand_AECompData");
            this.pAEComp_SymbolAnimations_WildSymbolEAnim_AECompData = base.GetAeComposition("SymbolAnimations_WildSymbolEAnim_AECompData");
            this.pAEComp_SymbolAnimations_WildSymbolELand_AECompData = base.GetAeComposition("SymbolAnimations_WildSymbolELand_AECompData");
            this.pAEComp_SymbolAnimations_WildSymbolHit_AECompData = base.GetAeComposition("SymbolAnimations_WildSymbolHit_AECompData");
            this.pAEComp_SymbolAnimations_WildSymbolLand_AECompData = base.GetAeComposition("SymbolAnimations_WildSymbolLand_AECompData");
            this.pAEComp_CelebrationAnimations_TallyStay_AECompData = base.GetAeComposition("CelebrationAnimations_TallyStay_AECompData");
            this.pAEComp_CelebrationAnimations_TallyExit_AECompData = base.GetAeComposition("CelebrationAnimations_TallyExit_AECompData");
            this.pAEComp_CelebrationAnimations_TallyEnter_AECompData = base.GetAeComposition("CelebrationAnimations_TallyEnter_AECompData");
            // Ant1, Ant2 and Ant3 fill indices 0, 1 and 2.
            this.pSamples_BonusAnt[0] = base.GetPhantomSample("SND_RP_BG_Ant1_01");
            this.pSamples_BonusAnt[1] = base.GetPhantomSample("SND_RP_BG_Ant2_01");
            this.pSamples_BonusAnt[2] = base.GetPhantomSample("SND_RP_BG_Ant3_01");
            this.pSample_RP_CreditRackStop_01 = base.GetPhantomSample("SND_RP_CreditRackStop_01");
            this.pSample_RP_CreditRackSync_01 = base.GetPhantomSample("SND_RP_CreditRackSync_01");
            // Uses the CreditRackSync key again, so this field and the one above resolve to the
            // sample registered under SND_RP_CreditRackSync_01.
            this.pSample_TallyBangup = base.GetPhantomSample("SND_RP_CreditRackSync_01");
            this.pSample_RP_FGLoop_01 = base.GetPhantomSample("SND_RP_FGLoop_01");
            this.pSample_RP_FG_WaitLoop_02 = base.GetPhantomSample("SND_RP_FG_WaitLoop_02");
            this.pSample_RP_OutroTransition_01 = base.GetPhantomSample("SND_RP_OutroTransition_01");
            this.pSample_RP_Touch_01 = base.GetPhantomSample("SND_RP_Touch_01");
            this.pSample_RP_TransToChooseGame_01 = base.GetPhantomSample("SND_RP_TransToChooseGame_01");
            this.pSample_RP_TransToFreeGame_01 = base.GetPhantomSample("SND_RP_TransToFreeGame_01");
            this.pSample_SRP_BigWin_NoWingFlap = base.GetPhantomSample("SND_SRP_BigWin_NoWingFlap");
            this.pSample_SRP_PhoenixExpanding_NoHawk = base.GetPhantomSample("SND_SRP_PhoenixExpanding_NoHawk");
            this.pSample_SRP_PreCog_NoWingFlap = base.GetPhantomSample("SND_SRP_PreCog_NoWingFlap");
            this.pSample_SRP_WildStack_WithFakeHawk = base.GetPhantomSample("SND_SRP_WildStack_WithFakeHawk");
            this.pSample_SRP_WingFlapOnly = base.GetPhantomSample("SND_SRP_WingFlapOnly");
            this.pSample_SRR_BG_Ant2 = base.GetPhantomSample("SND_SRR_BG_Ant2");
            this.pSample_SRR_GameIntro = base.GetPhantomSample("SND_SRR_GameIntro");
            this.pSample_SRR_PreCog = base.GetPhantomSample("SND_SRR_PreCog");
            this.pSample_SRR_WildStack_WithGliss = base.GetPhantomSample("SND_SRR_WildStack_WithGliss");
            // Ant_01 fills index 0 and Ant_02 fills index 1.
            this.pSamples_RedEnvAnt[0] = base.GetPhantomSample("SND_RedEnvelope_Ant_01");
            this.pSamples_RedEnvAnt[1] = base.GetPhantomSample("SND_RedEnvelope_Ant_02");
            this.pSample_RedEnvelope_ProgressiveSFX = base.GetPhantomSample("SND_RedEnvelope_ProgressiveSFX");
            this.pSample_Set3_Coins = base.GetPhantomSample("SND_Set3_Coins");
            this.pSample_Set3_CoinsAndGems = base.GetPhantomSample("SND_Set3_CoinsAndGems");
            this.pSample_AlarmBell = base.GetPhantomSample("SND_AlarmBell");
            this.pSample_HE_FGTrigger_01 = base.GetPhantomSample("SND_HE_FGTrigger_01");
            // CRn goes to index n minus one; for example SND_ST1_BG_CR5 fills index 4.
            this.pSamples_BangUp[0] = base.GetPhantomSample("SND_ST1_BG_CR1");
            this.pSamples_BangUp[1] = base.GetPhantomSample("SND_ST1_BG_CR2");
            this.pSamples_BangUp[2] = base.GetPhantomSample("SND_ST1_BG_CR3");
            this.pSamples_BangUp[3] = base.GetPhantomSample("SND_ST1_BG_CR4");
            this.pSamples_BangUp[4] = base.GetPhantomSample("SND_ST1_BG_CR5");
            this.pSamples_BangUp[5] = base.GetPhantomSample("SND_ST1_BG_CR6");
            this.pSamples_BangUp[6] = base.GetPhantomSample("SND_ST1_BG_CR7");
            this.pSamples_BangUp[7] = base.GetPhantomSample("SND_ST1_BG_CR8");
            this.pSamples_BangUp[8] = base.GetPhantomSample("SND_ST1_BG_CR9");
            // The hyphenated key must match the registration in InitAssetConfigs exactly.
            this.pSample_ST_BG_ReelStop1_4 = base.GetPhantomSample("SND_ST_BG_ReelStop1-4");
            this.pSample_ST_BG_ReelStop5 = base.GetPhantomSample("SND_ST_BG_ReelStop5");
            // Every name here appears in the particleNames array registered earlier, eleven
            // fetches for eleven names.
            this.pParticle_BonusAwarded = base.GetNewParticleSystem("BonusAwarded");
            this.pParticle_Coins = base.GetNewParticleSystem("Coins");
            this.pParticle_CoinsAndGems = base.GetNewParticleSystem("CoinsAndGems");
            this.pParticle_FireWorks = base.GetNewParticleSystem("FireWorks");
            this.pParticle_FireWorkSplash = base.GetNewParticleSystem("FireWorkSplash");
            this.pParticle_FollowFlame = base.GetNewParticleSystem("FollowFlame");
            this.pParticle_RedRain = base.GetNewParticleSystem("RedRain");
            this.pParticle_Retrigger = base.GetNewParticleSystem("Retrigger");
            this.pParticle_Tally = base.GetNewParticleSystem("Tally");
            this.pParticle_TransDust = base.GetNewParticleSystem("TransDust");
            this.pParticle_WildExplode = base.GetNewParticleSystem("WildExplode");
            // Called on the object returned by the fetch above, so it has to follow that line; if
            // the fetch returned null this call would throw a NullReferenceException.
            this.pParticle_WildExplode.ActivateFullOffset();
            // Both fonts come from "Font1"; the RaJackpot_ name keeps its trailing underscore as
            // written.
            this.pFont_FSFont = base.GetPhantomFont("Font1", "FSFont");
            this.pFont_RaJackpot = base.GetPhantomFont("Font1", "RaJackpot_");
            // Textures are fetched by name from the JSON data rather than by group.
            this.pTexture_BaseBackGround = base.GetPhantomTextureFromJSON("BaseBackGround");
            this.pTexture_FSBackground = base.GetPhantomTextureFromJSON("FSBackground");
            this.pTexture_PickUmBackground = base.GetPhantomTextureFromJSON("PickUmBackground");
            this.pTexture_WildSymbolA = base.GetPhantomTextureFromJSON("WildSymbolA");
            // Each info text array holds two variants: index 0 is the plain name and index 1 the
            // "Two" name.
            this.pTexturesInfoTextBaseLeft = new PhantomTexture[2];
            this.pTexturesInfoTextBaseLeft[0] = base.GetPhantomTextureFromJSON("InfoText_Base_Left");
            this.pTexturesInfoTextBaseLeft[1] = base.GetPhantomTextureFromJSON("InfoText_Base_LeftTwo");
            this.pTexturesInfoTextBaseRight = new PhantomTexture[2];
            this.pTexturesInfoTextBaseRight[0] = base.GetPhantomTextureFromJSON("InfoText_Base_Right");
            this.pTexturesInfoTextBaseRight[1] = base.GetPhantomTextureFromJSON("InfoText_Base_RightTwo");
            this.pTextureInfoTextFSLeft = base.GetPhantomTextureFromJSON("InfoText_FS_Left");
            this.pTextureInfoTextFSRight = base.GetPhantomTextureFromJSON("InfoText_FS_Right");
            // The key spells "of" in lower case, matching the registration of SuperRiseofRaUnity,
            // while the math asset below uses "Of".
            this.pCoords = base.GetCoordLoader("SuperRiseofRaUnity");
            // Built from the SuperRiseOfRa96 text asset; both flag arguments are passed as false.
            this.pMaths = base.GetMathLoader("SuperRiseOfRa96", false, false);
            // Reads the whole text of the registered payline asset and hands the string to the
            // PaylineConfigData constructor.
            this.pPaylineData = new PaylineConfigData(base.GetTextAsset("SuperRiseOfRa_PaylineConfiguration").text);
            // Twenty-five frame names, where the array index is the symbol index: 0 and 1 are both
            // SymbolObeliskA, 2 to 4 are ObeliskB to D, 5 to 14 are ASymbol to JSymbol, 15 is
            // BonusSymbol and 16 to 24 are WildSymbol.
            string[] symbolFrameNames = new string[]
            {
                "SymbolObeliskA",
                "SymbolObeliskA",
                "SymbolObeliskB",
                "SymbolObeliskC",
                "SymbolObeliskD",
                "ASymbol",
                "BSymbol",
                "CSymbol",
                "DSymbol",
                "ESymbol",
                "FSymbol",
                "GSymbol",
                "HSymbol",
                "ISymbol",
                "JSymbol",
                "BonusSymbol",
                "WildSymbol",
                "WildSymbol",
                "WildSymbol",
                "WildSymbol",
                "WildSymbol",
                "WildSymbol",
                "WildSymbol",
                "WildSymbol",
                "WildSymbol"
            };
            // Frame order is 2x, 1x, 3x, 5x, so index 1 gives "1x" and index 3 gives "5x".
            string[] multiplierFrameNames = new string[]
            {
                "2x",
                "1x",
                "3x",
                "5x"
            };
            // Jewel frames by index: 0 Blue, 1 Green, 2 Purple, 3 Yellow.
            string[] fsJewelFrameNames = new string[]
            {
                "BlueJewel",
                "GreenJewel",
                "PurpleJewel",
                "YellowJewel"
            };
            // The symbol tile map is kept only in this local and is reachable afterwards only
            // through the animations built in the loop below.
            PhantomTileMap tileMapSymbols = base.GetPhantomTileMap(symbolFrameNames);
            this.pTileMapFSMultiplier = base.GetPhantomTileMap(multiplierFrameNames);
            this.pTileMapFSJewel = base.GetPhantomTileMap(fsJewelFrameNames);
            // Length comes from symbolFrameNames, so adding a frame name grows this array without
            // any other change.
            this.pAnims_Symbols = new AnimatingTileMap[symbolFrameNames.Length];
            for (int i = 0; i < this.pAnims_Symbols.Length; i++)
            {
                // Every entry shares the same tile map and differs only in the index i passed for
                // three of its arguments; all other arguments are the same constants for each
                // symbol.
                this.pAnims_Symbols[i] = new AnimatingTileMap(tileMapSymbols, tileMapSymbols, i, i, i, 16f, false, 0f, 0, 0);
            }
            // Clears indices 20, 21 and 22 after the loop has filled them, leaving WildSymbol
            // animations at 16 to 19 and 23 to 24; these are the indices where pAEComps_Symbols
            // holds the three wild hit compositions.
            this.pAnims_Symbols[20] = null;
            this.pAnims_Symbols[22] = null;
            this.pAnims_Symbols[21] = null;
        }
    }
}
