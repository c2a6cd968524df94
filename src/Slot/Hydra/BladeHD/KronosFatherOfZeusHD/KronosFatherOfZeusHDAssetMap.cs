/*
 * Lists the files the KronosFatherOfZeusHD game loads from one asset bundle, then turns the loaded
 * files into typed public fields that other game code reads. InitAssetConfigs builds one
 * AssetConfig from the name arrays, the audio list in AddSoundsToConfig and two text documents.
 * InitializeAssets then creates the math and coordinate loaders and runs the Setup methods, which
 * look each asset up by the same names. Many lookups go by position in the name arrays, so those
 * arrays and the hard-coded indices in SetupAEComps and SetupParticles must change together. Every
 * sample fetched through GetPhantomSample on this map has bUseNewSoundFunctionality set by the
 * override at the end.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.BladeHD.KronosFatherOfZeusHD
{
    /// <summary>
    /// Extends AssetMap through two overridden hooks: InitAssetConfigs only lists what to load, and
    /// InitializeAssets only reads what was loaded. The public fields hold the results. The ae_,
    /// pTexture_, pFont_ and pParticle_ fields are null until InitializeAssets has run. The single
    /// pSample_ fields start as new PhantomSample objects and are replaced in SetupSounds.
    /// </summary>
    public class KronosFatherOfZeusHDAssetMap : AssetMap
    {
        /// <summary>
        /// Used twice: once to queue the text file in InitAssetConfigs and once to open it with
        /// GetMathLoader, so the load request and the lookup share one name.
        /// </summary>
        private const string _DOC_MATH      = "KronosFatherOfZeus96";
        /// <summary>
        /// Paired the same way as _DOC_MATH, for the coordinate document read by GetCoordLoader.
        /// SetupAEComps looks up the rects it provides by number.
        /// </summary>
        private const string _DOC_COORDS    = "Kronos_Unity_ScreenCoords";

        /// <summary>
        /// Each single composition field is assigned in SetupAEComps from sAECompFilenames by
        /// index. Some also get a clip rect from coordLoader or a loop flag there, so what a field
        /// does depends on that method, not on this declaration.
        /// </summary>
        public AnimatingAEComposition   ae_PLT_Bkg_Frame;
        public AnimatingAEComposition   ae_PLT_FG_Bkg_Frame;
        public AnimatingAEComposition   ae_BonusHit;
        public AnimatingAEComposition   ae_FreeSpinsAwarded;
        public AnimatingAEComposition   ae_FreeSpinsAwardedZoom;
        public AnimatingAEComposition   ae_BonusAnticipation;
        public AnimatingAEComposition   ae_TRN_Intro_Enter;
        public AnimatingAEComposition   ae_Lightning_FullScreen;
        public AnimatingAEComposition   ae_FreeSpinsAwarded_ClickToStart;

        /// <summary>
        /// Set to loop and clipped to rect 15 in SetupAEComps; no other composition here uses that
        /// rect.
        /// </summary>
        public AnimatingAEComposition   ae_Kronos_Sym_A_4HighGrowLoop;
        public AnimatingAEComposition   ae_BG_Sym_LightningTrigger;
        public AnimatingAEComposition   ae_Bg_Sym_ProgTriggerBolt;

        public AnimatingAEComposition   ae_FG_RespinMeter;
        public AnimatingAEComposition   ae_BNS_Reel_Kronos;
        public AnimatingAEComposition   ae_BNS_Kronos_FullScreen_Clouds;
        public AnimatingAEComposition   ae_Bns_Reel_Bck;
        public AnimatingAEComposition   ae_FG_FireBowls_AECompData;
        public AnimatingAEComposition   ae_CEL_Attach_CoinSpin_AECompData;
        public AnimatingAEComposition   ae_BNS_Reel_Lightning;
        public AnimatingAEComposition   ae_TRN_Lightning_Respin_BnsReel;
        public AnimatingAEComposition   ae_FG_Reel_Awarded_AECompData;

        public AnimatingAEComposition   ae_Bkg_PLT_BG_Clouds;
        public AnimatingAEComposition   ae_Bkg_PLT_GradientClouds;
        public AnimatingAEComposition   ae_Bkg_PLT_Respin_Clouds;
        public AnimatingAEComposition   ae_Bkg_PLT_BigWinClouds;
        public AnimatingAEComposition   ae_Bg_Sym_Megaminormajor_JackpotOverlay;

        /// <summary>
        /// Winning_1 and the 2_1 to 4_4 compositions share clip rect 23. Winning_1 is also stored
        /// in several slots of pAE_MainSymbols and pAE_FreeSymbols, so it is one object reached
        /// from many places.
        /// </summary>
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_1;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_1_Overlay;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_2_1;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_2_2;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_3_1;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_3_2;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_3_3;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_4_1;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_4_2;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_4_3;
        public AnimatingAEComposition   ae_Sym_Kronos_Winning_4_4;

        /// <summary>
        /// The three GROW compositions are fetched in SetupAEComps without a clip rect or loop
        /// flag, unlike most other Kronos symbol compositions.
        /// </summary>
        public AnimatingAEComposition   ae_BG_SYM_Kronos_GROW_2;
        public AnimatingAEComposition   ae_BG_SYM_Kronos_GROW_3;
        public AnimatingAEComposition   ae_BG_SYM_Kronos_GROW_4;
        public AnimatingAEComposition   ae_SYM_KronosIdle;
        public AnimatingAEComposition   ae_SYM_KronosIdle_Overlay;
        public AnimatingAEComposition   ae_SYM_KronosHit_00;
        public AnimatingAEComposition   ae_SYM_KronosHit_01;
        public AnimatingAEComposition   ae_SYM_KronosHit_02;
        public AnimatingAEComposition   ae_BG_SYM_WildOverlay;

        public AnimatingAEComposition   ae_Respin_Fullscreen_Lightning;
        public AnimatingAEComposition   ae_BNS_Reel_LightningIntro;
        public AnimatingAEComposition   ae_Respin_Fullscreen_LightningExit;

        // Animation stuff
        public AnimatingTileMap[]       pAnims_MainSymbols;
        /// <summary>
        /// Indexed by symbol number 0 to 18, in the order of the name lists in SetupSymbols.
        /// Entries whose name is empty stay null, so readers must check for null before use.
        /// </summary>
        public AnimatingTileMap[]       pAnims_FreeSymbols;

        /// <summary>
        /// Symbol animation tables of 19 entries, filled sparsely in SetupAEComps. Slots 1 to 8 and
        /// 12 are never assigned and remain null.
        /// </summary>
        public AnimatingAEComposition[] pAE_MainSymbols;
        public AnimatingAEComposition[] pAE_FreeSymbols;
        /// <summary>
        /// Five entries, 0 to 4, each a different composition. SetupAEComps fills them out of file
        /// order.
        /// </summary>
        public AnimatingAEComposition[] pAE_BonusSymbols;
        
        /// <summary>
        /// Each texture is assigned by name in SetupTextures.
        /// </summary>
        public PhantomTexture           pTexture_RespinLogo;
        public PhantomTexture           pTexture_WinstackCell;
        public PhantomTexture           pTexture_WinstackGridOverlay;
        public PhantomTexture           pTexture_JackpotSpinsBG;
        public PhantomTexture           pTexture_Dummy;
        /// <summary>
        /// Four textures in fixed order: index 0 is the winstack logo and 1 to 3 are the info
        /// panels, as loaded in SetupTextures.
        /// </summary>
        public PhantomTexture[]         pTexture_InfoTexts;
        /// <summary>
        /// One shadow texture per symbol number, 19 entries, built from shadowNames in
        /// SetupTextures.
        /// </summary>
        public PhantomTexture[]         pTexture_SymShadows;
        public PhantomTexture           pTexture_KronosSymbol;
        
        /// <summary>
        /// Every font comes from the "Fonts1" source with its own name prefix; see SetupFonts.
        /// </summary>
        public PhantomFont              pFont_BigWinOverlay;
        public PhantomFont              pFont_FG_Respin_Tally;
        public PhantomFont              pFont_FreeGamesAwarded;
        public PhantomFont              pFont_Winstack_Tally;
        public PhantomFont              pFont_Jackpot_Tally;
        public PhantomFont              pFont_White_Jackpot_Tally;
        public PhantomFont              pFont_BigWin_Tally;

        /// <summary>
        /// Created in SetupParticles from sParticleFilenames by index. Only BW_FireFlames and
        /// BW_FireWorksTrail are set to loop.
        /// </summary>
        public NewPhantomParticleSystem pParticle_AnticipationSmokeLeft;
        public NewPhantomParticleSystem pParticle_AnticipationSmokeRight;
        public NewPhantomParticleSystem pParticle_AnticipationSparkles;
        public NewPhantomParticleSystem pParticle_BW_CloudsGradient;
        public NewPhantomParticleSystem pParticle_BW_FireFlames;
        public NewPhantomParticleSystem pParticle_BW_CoinSpray;
        public NewPhantomParticleSystem pParticle_BW_FireWorksTrail;
        public NewPhantomParticleSystem pParticle_FG_Reel_Coins;
        public NewPhantomParticleSystem pParticle_FG_Tally_Lightning;
        public NewPhantomParticleSystem pParticle_Lightning_1Reel;
        public NewPhantomParticleSystem pParticle_Lightning_4Reel;
        public NewPhantomParticleSystem pParticle_Sym_BonusTriggered_HIT_4Symbol;
        public NewPhantomParticleSystem pParticle_LightningHit_00;
        public NewPhantomParticleSystem pParticle_LightningHit_01;
        public NewPhantomParticleSystem pParticle_LightningHit_02;

        /// <summary>
        /// Runs parallel to sBigWin_Words: entry i is the sample named "en_US_" plus word i, so
        /// after SetupSounds both arrays have the same length.
        /// </summary>
        public PhantomSample[]          pSamples_BW_Words;

        /// <summary>
        /// Passed whole to AddAECompositionToAssetConfig for loading, and read by position in
        /// SetupAEComps. For example, index 31 gives "SYM_Kronos_Winning_1_AECompData" and index 56
        /// gives "BG_Sym_BonusTriggered_HIT_AECompData". Inserting or removing an entry anywhere
        /// except the end shifts every later index used there, so new names are safest appended.
        /// </summary>
        private string[] sAECompFilenames = {
            "BG_Sym_BonusTriggered_AECompData",
            "BG_Sym_LightningTrigger_AECompData",
            "BG_Sym_ProgTriggerBolt_AECompData", 
            "BG_Sym_Wild_AECompData",
            "BNS_Kronos_FullScreen_Clouds_AECompData",
            "BNS_Reel_Kronos_AECompData",
            "CEL_Attach_CoinSpin_AECompData",
            "FG_Anticipation_AECompData",
            "FG_FireBowls_AECompData",
            "FG_FreeSpinsAwarded_AECompData",
            "FG_FreeSpinsAwarded_ClickToStart_AECompData",
            "FG_Reel_Awarded_AECompData",
            "FG_Reel_Kronos_AECompData",
            "FG_Reel_Major_AECompData",
            "FG_Reel_Mega_AECompData",
            "FG_Reel_Mini_AECompData",
            "FG_Reel_Minor_AECompData",
            "FG_RespinMeter_AECompData",
            "FG_Sym_megaminormajor_AECompData",
            "Lightning_FullScreen_AECompData",
            "PLT_Bkg_Frame_AECompData",
            "PLT_FG_Bkg_Frame_AECompData",
            "TRN_Intro_Enter_AECompData",
            "Bns_Reel_Bck_AECompData",
            "BNS_Reel_Lightning_AECompData",
            "TRN_Lightning_Respin_BnsReel_AECompData",
            "Kronos_Sym_A_4High_4_LOOP_AECompData",
            "Bkg_PLT_BG_Clouds_AECompData",
            "Bkg_PLT_GradientClouds_AECompData",
            "Bkg_PLT_Respin_Clouds_AECompData",
            "BG_Sym_MegaMinorMajor_Jackpotoverlay_AECompData",
            "SYM_Kronos_Winning_1_AECompData",
            "SYM_Kronos_Winning_2_1_AECompData",
            "SYM_Kronos_Winning_2_2_AECompData",
            "SYM_Kronos_Winning_3_1_AECompData",
            "SYM_Kronos_Winning_3_2_AECompData",
            "SYM_Kronos_Winning_3_3_AECompData",
            "SYM_Kronos_Winning_4_1_AECompData",
            "SYM_Kronos_Winning_4_2_AECompData",
            "SYM_Kronos_Winning_4_3_AECompData",
            "SYM_Kronos_Winning_4_4_AECompData",
            "SYM_Kronos_Winning_1_Overlay_AECompData",
            "BG_SYM_Kronos_GROW_2_AECompData",
            "BG_SYM_Kronos_GROW_3_AECompData",
            "BG_SYM_Kronos_GROW_4_AECompData",
            "SYM_KronosIdle_AECompData",
            "SYM_KronosIdle_Overlay_AECompData",
            "SYM_KronosHit_00_AECompData",
            "SYM_KronosHit_01_AECompData",
            "SYM_KronosHit_02_AECompData",
            "BG_Sym_WildOverlay_AECompData",
            "FG_FreeSpinsAwardedZoom_AECompData",
            "Respin_Fullscreen_Lightning_AECompData",
            "BNS_Reel_LightningIntro_AECompData",
            "Respin_Fullscreen_LightningExit_AECompData",
            "Bkg_PLT_BigWinClouds_AECompData",
            "BG_Sym_BonusTriggered_HIT_AECompData",
        };

        /// <summary>
        /// Queued in InitAssetConfigs and read by position in SetupParticles, so the append-only
        /// rule applies here too. For example, index 13 is "LightningHit_00" and feeds
        /// pParticle_LightningHit_00.
        /// </summary>
        private string[] sParticleFilenames = {
            "Anticipation_Smoke_Left",
            "Anticipation_Smoke_Right",
            "Anticipation_Sparkles",
            "FG_Reel_Coins",
            "Clouds_Gradient",
            "SYM_Fire_Particle_Kronos",
            "Attach_CoinSpin",
            "Kronos_Fireworks",
            "FireworksTrail",
            "FG_Tally_Lightning",
            "Lightning_1Reel",
            "Lightning_4Reel",
            "Sym_BonusTriggered_HIT_4Symbol",
            "LightningHit_00",
            "LightningHit_01",
            "LightningHit_02",
        };
        
        /// <summary>
        /// Queued as sounds in InitAssetConfigs. SetupSounds never reads this array. It rebuilds
        /// the same names by prefixing "en_US_" to sBigWin_Words, so a word added there needs its
        /// file name added here too, or its lookup asks for a name that was not queued.
        /// </summary>
        private string[] sSampleFilenames = {
            "en_US_Amazing",
            "en_US_Astounding",
            "en_US_Awesome",
            "en_US_Beautiful",
            "en_US_Excellent",
            "en_US_Exceptional",
            "en_US_Exquisite",
            "en_US_Extraordinary",
            "en_US_Fabulous",
            "en_US_Fantastic",
            "en_US_Impressive",
            "en_US_Improbable",
            "en_US_Inconceivable",
            "en_US_Incredible",
            "en_US_Magnificent",
            "en_US_Monumental",
            "en_US_Outstanding",
            "en_US_Phenomenal",
            "en_US_Prodigious",
            "en_US_Remarkable",
            "en_US_Ridiculous",
            "en_US_Scintillating",
            "en_US_Spectacular",
            "en_US_Stunning",
            "en_US_Stupendous",
            "en_US_Superb",
            "en_US_Superior",
            "en_US_Terrific",
            "en_US_Unbelievable",
            "en_US_Unimaginable"
        };

        /// <summary>
        /// The source of the voice sample names. SetupSounds turns "Amazing" at index 0 into the
        /// lookup "en_US_Amazing", which matches entry 0 of sSampleFilenames. Both arrays hold 30
        /// entries in the same order.
        /// </summary>
        public string[]                 sBigWin_Words = {
            "Amazing",
            "Astounding",
            "Awesome",
            "Beautiful",
            "Excellent",
            "Exceptional",
            "Exquisite",
            "Extraordinary",
            "Fabulous",
            "Fantastic",
            "Impressive",
            "Improbable",
            "Inconceivable",
            "Incredible",
            "Magnificent",
            "Monumental",
            "Outstanding",
            "Phenomenal",
            "Prodigious",
            "Remarkable",
            "Ridiculous",
            "Scintillating",
            "Spectacular",
            "Stunning",
            "Stupendous",
            "Superb",
            "Superior",
            "Terrific",
            "Unbelievable",
            "Unimaginable"
        };

        /// <summary>
        /// Each field starts as a new PhantomSample and is reassigned in SetupSounds. Code that
        /// reads it before InitializeAssets gets that initial object, not a loaded sound.
        /// </summary>
        public PhantomSample            pSample_ELECTRICITY_20_SEC                = new PhantomSample();
        public PhantomSample            pSample_ELECTRICITY_SHORTER               = new PhantomSample();
        public PhantomSample            pSample_en_US_Kronos                      = new PhantomSample();
        public PhantomSample            pSample_FS_INTRO_RmnDnsty                 = new PhantomSample();
        public PhantomSample            pSample_FS_MUSIC_EDIT_2_RmnDnsty          = new PhantomSample();
        public PhantomSample            pSample_Lightning1                        = new PhantomSample();
        public PhantomSample            pSample_Lightning2                        = new PhantomSample();
        public PhantomSample            pSample_PROG_WHEEL_AWARDv2                = new PhantomSample();
        public PhantomSample            pSample_PROG_WHEEL_SPIN_EQ1               = new PhantomSample();
        public PhantomSample            pSample_RESPIN_END_HHSR_FX                = new PhantomSample();
        public PhantomSample            pSample_RESPIN_LIGHTNING_FX               = new PhantomSample();
        public PhantomSample            pSample_RESPIN_LIGHTNING_LONG             = new PhantomSample();
        public PhantomSample            pSample_RESPIN_PROG_HIT                   = new PhantomSample();
        public PhantomSample            pSample_RESPIN_ZEUS_HIT_1                 = new PhantomSample();
        public PhantomSample            pSample_LiquidAnticipationWW2             = new PhantomSample();
        public PhantomSample            pSample_LiquidBigWinFlyby3B_3kDip         = new PhantomSample();
        public PhantomSample            pSample_LiquidTriggersV2_1                = new PhantomSample();
        /// <summary>
        /// All 21 entries are filled in SetupSounds. Indices 0 to 13 come from the G_LiquidBangup
        /// files and 14 to 20 from the Liquid files named 25_30X up to 200x.
        /// </summary>
        public PhantomSample[]          pSamples_LiquidBangUps                    = new PhantomSample[21];
        /// <summary>
        /// Uses the same 21 positions as pSamples_LiquidBangUps. Entries 0 and 1 are null, 2 to 13
        /// all request SND_HostBangEnd, and 14 to 20 each use the stinger whose name matches the
        /// bang-up at the same index. Callers must handle null at 0 and 1.
        /// </summary>
        public PhantomSample[]          pSamples_LiquidStingers                   = new PhantomSample[21];
        public PhantomSample            pSample_BonusGuarantee                    = new PhantomSample();
        public PhantomSample            pSample_WILD_ANIM_5                       = new PhantomSample();
        public PhantomSample            pSample_KSOZ_FireworkLoop                 = new PhantomSample();
        
        /// <summary>
        /// Set in InitializeAssets before SetupAEComps, which needs it for every GetRect call.
        /// </summary>
        public CoordLoader              coordLoader;
        /// <summary>
        /// Created from the _DOC_MATH document in InitializeAssets, before any Setup method runs.
        /// </summary>
        public MathLoader               mathLoader;

        /// <summary>
        /// The atlas is passed straight to AssetMap; this constructor loads nothing itself.
        /// </summary>
        public KronosFatherOfZeusHDAssetMap(Atlas atlas) : base(atlas) { }

        /// <summary>
        /// Only builds the load list; no asset is read here. The base configs are set up first, and
        /// this game's bundle config is appended once it is complete.
        /// </summary>
        protected override void InitAssetConfigs()
        {
            base.InitAssetConfigs();

            // Every file declared below is attached to this one bundle config.
            var assetConfigFromBundle = new AssetConfig("KronosFatherOfZeusHD.unity3d");
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfigFromBundle, "Alpha", 1);
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfigFromBundle, "NonAlpha", 1);
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfigFromBundle, "Fonts", 1);

            // viewWidth and viewHeight are passed along with all 57 composition names.
            assetConfigFromBundle.AddAECompositionToAssetConfig(this.sAECompFilenames, viewWidth, viewHeight);
            // Registers the 30 voice words. The rest of the audio is added by AddSoundsToConfig on
            // the next call, so each sound requested in SetupSounds must appear in one of the two.
            assetConfigFromBundle.AddSoundsToAssetConfig(this.sSampleFilenames);

            AddSoundsToConfig(assetConfigFromBundle);

            assetConfigFromBundle.AddParticlesToAssetConfig(this.sParticleFilenames);
            // The two text documents are queued under the same constants that InitializeAssets
            // reads them with.
            assetConfigFromBundle.AddFileToLoad(new AssetData(_DOC_MATH, AssetType.Text));
            assetConfigFromBundle.AddFileToLoad(new AssetData(_DOC_COORDS, AssetType.Text));

            // The config is appended only after every file has been added to it.
            assetConfigs.Add(assetConfigFromBundle);
        }

        /// <summary>
        /// Resolves what InitAssetConfigs queued. Order matters: coordLoader must exist before
        /// SetupAEComps, which calls coordLoader.GetRect for its clip rects. The base
        /// initialization runs before any of this.
        /// </summary>
        protected override void InitializeAssets()
        {
            base.InitializeAssets();

            this.mathLoader  = GetMathLoader(_DOC_MATH, true, false);
            this.coordLoader = GetCoordLoader(_DOC_COORDS);

            SetupAEComps();
            SetupTextures();
            SetupSymbols();
            SetupFonts();
            SetupSounds();
            SetupParticles();
        }

        /// <summary>
        /// Builds one AnimatingTileMap per non-empty name for symbol numbers 0 to 18, once for the
        /// main table and once for the free table.
        /// </summary>
        private void SetupSymbols()
        {
            // Position is the symbol number. Entries 0, 9 to 11 and 13 to 18 are empty, 1 to 8 are
            // the ranked symbols, and 12 is BG_Sym_Dummy.
            string[] mainSymbolNames =
            {
                string.Empty,           // None
                "BG_Sym_J",             // Lowest
                "BG_Sym_Q",
                "BG_Sym_K",
                "BG_Sym_A",
                "BG_Sym_Bracelet",
                "BG_Sym_Throne",
                "BG_Sym_Lion",
                "BG_Sym_Pegasus",       // Highest
                string.Empty,
                string.Empty,
                string.Empty,
                "BG_Sym_Dummy",
                string.Empty,           // Unused
                string.Empty,           // Unused
                string.Empty,           // Unused
                string.Empty,           // Unused
                string.Empty,           // Unused
                string.Empty,           // Unused
            };

            // Has the same entries as mainSymbolNames, but it is a separate list, so editing one
            // does not change the other table.
            string[] freeSymbolNames =
            {
                string.Empty,           // None
                "BG_Sym_J",             // Lowest
                "BG_Sym_Q",
                "BG_Sym_K",
                "BG_Sym_A",
                "BG_Sym_Bracelet",
                "BG_Sym_Throne",
                "BG_Sym_Lion",
                "BG_Sym_Pegasus",       // Highest
                string.Empty,
                string.Empty,
                string.Empty,
                "BG_Sym_Dummy",
                string.Empty,           // Unused
                string.Empty,           // Unused
                string.Empty,           // Unused
                string.Empty,           // Unused
                string.Empty,           // Unused
                string.Empty,           // Unused
            };

            // Both tables are sized 19 to match the loop bound below. A name list shorter than 19
            // would make the loop throw IndexOutOfRangeException.
            this.pAnims_MainSymbols = new AnimatingTileMap[19];
            this.pAnims_FreeSymbols = new AnimatingTileMap[19];

            for(int i = 0; i < 19; i++)
            {
                // An empty name produces a null entry instead of a lookup. For example, index 9
                // gives null while index 12 gives a tile map for BG_Sym_Dummy.
                if (mainSymbolNames[i] == string.Empty)
                {
                    this.pAnims_MainSymbols[i] = null;
                }
                else
                {
                    // Each tile map wraps a one-name array. All other constructor arguments here
                    // are null, zero or false.
                    this.pAnims_MainSymbols[i] = new AnimatingTileMap(GetPhantomTileMap(new string[] { mainSymbolNames[i] }), null, 0, 0, 0, 0f, false, 0f, 0, 0);
                }

                if (freeSymbolNames[i] == string.Empty)
                {
                    this.pAnims_FreeSymbols[i] = null;
                }
                else
                {
                    this.pAnims_FreeSymbols[i] = new AnimatingTileMap(GetPhantomTileMap(new string[] { freeSymbolNames[i] }), null, 0, 0, 0, 0f, false, 0f, 0, 0);
                }
            }
            
        }

        /// <summary>
        /// Looks up each texture by name with GetPhantomTextureFromJSON, one call per texture,
        /// including one per shadow entry.
        /// </summary>
        private void SetupTextures()
        {
            pTexture_RespinLogo = GetPhantomTextureFromJSON("BG_LightningRespin_INF_Trigger");
            pTexture_WinstackCell = GetPhantomTextureFromJSON("Winstack_00");
            pTexture_WinstackGridOverlay = GetPhantomTextureFromJSON("Winstack_Tally_Grid");
            pTexture_JackpotSpinsBG = GetPhantomTextureFromJSON("BNS_Reel_Spins_Meter");
            pTexture_Dummy = GetPhantomTextureFromJSON("Dummy");
            pTexture_KronosSymbol = GetPhantomTextureFromJSON("BG_Sym_Kronos_Static");
            
            // Fixed at four entries; adding an info text means changing this size as well.
            pTexture_InfoTexts = new PhantomTexture[4];
            pTexture_InfoTexts[0] = GetPhantomTextureFromJSON("Kronos_Winstack_Logo");
            pTexture_InfoTexts[1] = GetPhantomTextureFromJSON("BG_Info_FillReelWithLightningTrigger");
            pTexture_InfoTexts[2] = GetPhantomTextureFromJSON("BG_Info_3OrMoreTriggerBonus");
            pTexture_InfoTexts[3] = GetPhantomTextureFromJSON("BG_Info_WinAProgressive");

            // Indices line up with the symbol numbers in SetupSymbols. Entries 1 to 8 are those
            // symbols with a _Shadow suffix, 0 and 9 share BG_Sym_Shadow, 10 is the bonus trigger
            // shadow, and 11 to 18 reuse BG_Sym_Dummy.
            string[] shadowNames =
            {
	            "BG_Sym_Shadow", // None
	            "BG_Sym_J_Shadow", // Lowest
	            "BG_Sym_Q_Shadow", 
	            "BG_Sym_K_Shadow", 
	            "BG_Sym_A_Shadow", 
	            "BG_Sym_Bracelet_Shadow", 
	            "BG_Sym_Throne_Shadow", 
	            "BG_Sym_Lion_Shadow", 
	            "BG_Sym_Pegasus_Shadow", // Highest
	            "BG_Sym_Shadow",
	            "BG_Sym_BonusTrigger_Shadow",
	            "BG_Sym_Dummy",
                "BG_Sym_Dummy", // Unused
                "BG_Sym_Dummy", // Unused
                "BG_Sym_Dummy", // Unused
                "BG_Sym_Dummy", // Unused
                "BG_Sym_Dummy", // Unused
                "BG_Sym_Dummy", // Unused
                "BG_Sym_Dummy" // Unused
            };

            // Sized from the name list rather than a fixed 19, so adding a name grows this array.
            pTexture_SymShadows = new PhantomTexture[shadowNames.Length];

            for (int i = 0; i < pTexture_SymShadows.Length; i++)
            {
                pTexture_SymShadows[i] = GetPhantomTextureFromJSON(shadowNames[i]);
            }
        }

	    /// <summary>
	    /// Each font is looked up in "Fonts1" by a prefix ending in an underscore.
	    /// "Big_Win_Countup_" feeds pFont_BigWin_Tally, the one prefix that differs from its field
	    /// name.
	    /// </summary>
	    private void SetupFonts()
        {
            pFont_BigWinOverlay = GetPhantomFont("Fonts1", "BigWinOverlay_");
            pFont_FG_Respin_Tally = GetPhantomFont("Fonts1", "FG_Respin_Tally_");
            pFont_FreeGamesAwarded = GetPhantomFont("Fonts1", "FreeGamesAwarded_");
            pFont_Winstack_Tally = GetPhantomFont("Fonts1", "Winstack_Tally_");
            pFont_Jackpot_Tally = GetPhantomFont("Fonts1", "Jackpot_Tally_");
            pFont_White_Jackpot_Tally = GetPhantomFont("Fonts1", "White_Jackpot_Tally_");
            pFont_BigWin_Tally = GetPhantomFont("Fonts1", "Big_Win_Countup_");
	    }

        /// <summary>
        /// Fetches compositions by index into sAECompFilenames and sets clip rects, layer flags and
        /// looping. The Winning compositions come first because the symbol tables below store
        /// references to ae_Sym_Kronos_Winning_1; moving those table lines above its assignment
        /// would store null.
        /// </summary>
        private void SetupAEComps()
        {
            // Index 31 is "SYM_Kronos_Winning_1_AECompData". Rect 23 is the clip rect shared by
            // every Winning composition and by the Kronos idle entries.
            ae_Sym_Kronos_Winning_1 = GetAeComposition(sAECompFilenames[31]);
	        ae_Sym_Kronos_Winning_1.CreateRelativeClipRect(coordLoader.GetRect(23));

            // Index 41 is the Winning_1 overlay. It is clipped to rect 14, like the
            // bonus-triggered, bonus-hit and idle-overlay compositions.
            ae_Sym_Kronos_Winning_1_Overlay = GetAeComposition(sAECompFilenames[41]);
            ae_Sym_Kronos_Winning_1_Overlay.CreateRelativeClipRect(coordLoader.GetRect(14));

            ae_Sym_Kronos_Winning_2_1 = GetAeComposition(sAECompFilenames[32]);
	        ae_Sym_Kronos_Winning_2_1.CreateRelativeClipRect(coordLoader.GetRect(23));

            ae_Sym_Kronos_Winning_2_2 = GetAeComposition(sAECompFilenames[33]);
	        ae_Sym_Kronos_Winning_2_2.CreateRelativeClipRect(coordLoader.GetRect(23));

            ae_Sym_Kronos_Winning_3_1 = GetAeComposition(sAECompFilenames[34]);
	        ae_Sym_Kronos_Winning_3_1.CreateRelativeClipRect(coordLoader.GetRect(23));

            ae_Sym_Kronos_Winning_3_2 = GetAeComposition(sAECompFilenames[35]);
	        ae_Sym_Kronos_Winning_3_2.CreateRelativeClipRect(coordLoader.GetRect(23));

            ae_Sym_Kronos_Winning_3_3 = GetAeComposition(sAECompFilenames[36]);
	        ae_Sym_Kronos_Winning_3_3.CreateRelativeClipRect(coordLoader.GetRect(23));

            ae_Sym_Kronos_Winning_4_1 = GetAeComposition(sAECompFilenames[37]);
	        ae_Sym_Kronos_Winning_4_1.CreateRelativeClipRect(coordLoader.GetRect(23));

            ae_Sym_Kronos_Winning_4_2 = GetAeComposition(sAECompFilenames[38]);
	        ae_Sym_Kronos_Winning_4_2.CreateRelativeClipRect(coordLoader.GetRect(23));

            ae_Sym_Kronos_Winning_4_3 = GetAeComposition(sAECompFilenames[39]);
	        ae_Sym_Kronos_Winning_4_3.CreateRelativeClipRect(coordLoader.GetRect(23));

            ae_Sym_Kronos_Winning_4_4 = GetAeComposition(sAECompFilenames[40]);
	        ae_Sym_Kronos_Winning_4_4.CreateRelativeClipRect(coordLoader.GetRect(23));

            // Filled sparsely: slots 0, 9 to 11 and 13 to 18 get compositions, while 1 to 8 and 12
            // stay null. Slots 9 and 14 to 17 all hold the same ae_Sym_Kronos_Winning_1 object, so
            // a clip rect, loop flag or playback state set through one slot is seen through the
            // others.
            pAE_MainSymbols = new AnimatingAEComposition[19];
            // Lowest
            pAE_MainSymbols[0] = GetAeComposition(sAECompFilenames[3]);              // Wild
	        // Index 3 is the wild composition. Rect 22 is used only for the wild entries of the
	        // two tables.
	        pAE_MainSymbols[0].CreateRelativeClipRect(coordLoader.GetRect(22));
            pAE_MainSymbols[10] = GetAeComposition(sAECompFilenames[0]);             // BonusTriggered
            pAE_MainSymbols[10].CreateRelativeClipRect(coordLoader.GetRect(14));
            // Slot 11 gets no clip rect, unlike slots 0 and 10.
            pAE_MainSymbols[11] = GetAeComposition(sAECompFilenames[1]);             // LightningTrigger symbol
            pAE_MainSymbols[9] = ae_Sym_Kronos_Winning_1;          // Winning_5
            // The Clone result is cast with as, so a result of another type would become null and
            // the next line would throw NullReferenceException. The clip rect below is applied to
            // this clone; ae_SYM_KronosIdle, by contrast, takes index 45 without cloning.
            pAE_MainSymbols[13] = GetAeComposition(sAECompFilenames[45]).Clone() as AnimatingAEComposition; // Kronos Idle
	        pAE_MainSymbols[13].CreateRelativeClipRect(coordLoader.GetRect(23));
            pAE_MainSymbols[14] = ae_Sym_Kronos_Winning_1;         // Winning_2
            pAE_MainSymbols[15] = ae_Sym_Kronos_Winning_1;         // Winning_3
            pAE_MainSymbols[16] = ae_Sym_Kronos_Winning_1;         // Winning_1
            pAE_MainSymbols[17] = ae_Sym_Kronos_Winning_1;         // Winning_4
            // Index 18 is FG_Sym_megaminormajor, stored without a clip rect.
            pAE_MainSymbols[18] = GetAeComposition(sAECompFilenames[18]);           // Mega/Mini/Major

            // Same slot layout and file indices as pAE_MainSymbols, including the shared Winning_1
            // reference in five slots and a separate clone at slot 13.
            pAE_FreeSymbols = new AnimatingAEComposition[19];
            // Lowest
            pAE_FreeSymbols[0] = GetAeComposition(sAECompFilenames[3]);              // Wild
	        pAE_FreeSymbols[0].CreateRelativeClipRect(coordLoader.GetRect(22));
            pAE_FreeSymbols[10] = GetAeComposition(sAECompFilenames[0]);             // BonusTriggered
            pAE_FreeSymbols[10].CreateRelativeClipRect(coordLoader.GetRect(14));
            pAE_FreeSymbols[11] = GetAeComposition(sAECompFilenames[1]);             // LightningTrigger symbol
            pAE_FreeSymbols[9] = ae_Sym_Kronos_Winning_1;          // Winning_K1
            pAE_FreeSymbols[13] = GetAeComposition(sAECompFilenames[45]).Clone() as AnimatingAEComposition; // Kronos Idle
	        pAE_FreeSymbols[13].CreateRelativeClipRect(coordLoader.GetRect(23));
            pAE_FreeSymbols[14] = ae_Sym_Kronos_Winning_1;         // Winning_2
            pAE_FreeSymbols[15] = ae_Sym_Kronos_Winning_1;         // Winning_3
            pAE_FreeSymbols[16] = ae_Sym_Kronos_Winning_1;         // Winning_1
            pAE_FreeSymbols[17] = ae_Sym_Kronos_Winning_1;         // Winning_4
            pAE_FreeSymbols[18] = GetAeComposition(sAECompFilenames[18]);           // Mega/Mini/Major

            // bonus symbols
            pAE_BonusSymbols = new AnimatingAEComposition[5];

            // Slots are not filled in file order. Slot 0 gets index 15 (FG_Reel_Mini), slot 1
            // index 16 (FG_Reel_Minor), slot 2 index 13 (FG_Reel_Major), slot 3 index 14
            // (FG_Reel_Mega) and slot 4 index 12 (FG_Reel_Kronos).
            pAE_BonusSymbols[1] = GetAeComposition(sAECompFilenames[16]); // x1 bonus reels
            pAE_BonusSymbols[0] = GetAeComposition(sAECompFilenames[15]); // x2 bonus reels
            pAE_BonusSymbols[2] = GetAeComposition(sAECompFilenames[13]); // x3 bonus reels
            pAE_BonusSymbols[3] = GetAeComposition(sAECompFilenames[14]); // x4 bonus reels
            pAE_BonusSymbols[4] = GetAeComposition(sAECompFilenames[12]); // 4x4 bonus reels

            ae_PLT_Bkg_Frame = GetAeComposition(sAECompFilenames[20]);
            ae_PLT_Bkg_Frame.SetLayerDisabled(22, true); // reel background

            ae_PLT_FG_Bkg_Frame = GetAeComposition(sAECompFilenames[21]);
            ae_PLT_FG_Bkg_Frame.SetLayerDisabled(29, true); // outline

            // Index 56, the last name in sAECompFilenames, clipped to rect 14.
            ae_BonusHit = GetAeComposition(sAECompFilenames[56]);
            ae_BonusHit.CreateRelativeClipRect(coordLoader.GetRect(14));

            ae_FreeSpinsAwarded = GetAeComposition(sAECompFilenames[9]);

	        ae_FreeSpinsAwardedZoom = GetAeComposition(sAECompFilenames[51]);

	        ae_BonusAnticipation = GetAeComposition(sAECompFilenames[7]);

            ae_TRN_Intro_Enter = GetAeComposition(sAECompFilenames[22]);

            ae_Lightning_FullScreen = GetAeComposition(sAECompFilenames[19]);

            ae_FreeSpinsAwarded_ClickToStart = GetAeComposition(sAECompFilenames[10]);
            // Looping is set on only some compositions: ClickToStart, RespinMeter,
            // BNS_Reel_Kronos, the full-screen clouds, BNS_Reel_Lightning, the idle and idle
            // overlay, the grow loop and the coin spin. The others keep whatever loop setting
            // GetAeComposition gives them.
            ae_FreeSpinsAwarded_ClickToStart.SetLoopFlag(true);

            ae_FG_RespinMeter = GetAeComposition(sAECompFilenames[17]);
            ae_FG_RespinMeter.SetLoopFlag(true);
            
            ae_BNS_Reel_Kronos = GetAeComposition(sAECompFilenames[5]);
            ae_BNS_Reel_Kronos.SetLoopFlag(true);

            ae_BNS_Kronos_FullScreen_Clouds = GetAeComposition(sAECompFilenames[4]);
            ae_BNS_Kronos_FullScreen_Clouds.SetLoopFlag(true);

            ae_Bns_Reel_Bck = GetAeComposition(sAECompFilenames[23]);

            // The looping lightning (index 24) and its intro (index 53) are separate compositions,
            // and only the first is set to loop.
            ae_BNS_Reel_Lightning = GetAeComposition(sAECompFilenames[24]);
            ae_BNS_Reel_Lightning.SetLoopFlag(true);
            ae_BNS_Reel_LightningIntro = GetAeComposition(sAECompFilenames[53]);

            ae_TRN_Lightning_Respin_BnsReel = GetAeComposition(sAECompFilenames[25]);

	        ae_Respin_Fullscreen_LightningExit = GetAeComposition(sAECompFilenames[54]);

            // Indices 27 to 29 and 55: the cloud compositions are fetched with no further setup.
            ae_Bkg_PLT_BG_Clouds = GetAeComposition(sAECompFilenames[27]);
            ae_Bkg_PLT_GradientClouds = GetAeComposition(sAECompFilenames[28]);
            ae_Bkg_PLT_Respin_Clouds = GetAeComposition(sAECompFilenames[29]);
            ae_Bkg_PLT_BigWinClouds = GetAeComposition(sAECompFilenames[55]);
	        
            ae_Bg_Sym_Megaminormajor_JackpotOverlay = GetAeComposition(sAECompFilenames[30]);

	        // Fetched directly from index 45, not cloned as in slot 13 of the symbol tables, then
	        // clipped to rect 23 and set to loop.
	        ae_SYM_KronosIdle = GetAeComposition(sAECompFilenames[45]);
            ae_SYM_KronosIdle.CreateRelativeClipRect(coordLoader.GetRect(23));
            ae_SYM_KronosIdle.SetLoopFlag(true);

	        ae_SYM_KronosIdle_Overlay = GetAeComposition(sAECompFilenames[46]);
            ae_SYM_KronosIdle_Overlay.CreateRelativeClipRect(coordLoader.GetRect(14));
            ae_SYM_KronosIdle_Overlay.SetLoopFlag(true);

            // Rect 20 is read once and passed to all three hit compositions.
            var overlayRect = coordLoader.GetRect(20);
	        ae_SYM_KronosHit_00 = GetAeComposition(sAECompFilenames[47]);
	        ae_SYM_KronosHit_00.CreateRelativeClipRect(overlayRect);

	        ae_SYM_KronosHit_01 = GetAeComposition(sAECompFilenames[48]);
	        ae_SYM_KronosHit_01.CreateRelativeClipRect(overlayRect);

	        ae_SYM_KronosHit_02 = GetAeComposition(sAECompFilenames[49]);
            ae_SYM_KronosHit_02.CreateRelativeClipRect(overlayRect);

            ae_BG_SYM_WildOverlay = GetAeComposition(sAECompFilenames[50]);

            ae_Respin_Fullscreen_Lightning = GetAeComposition(sAECompFilenames[52]);

            // Index 26 is set to loop first and then clipped to rect 15.
            ae_Kronos_Sym_A_4HighGrowLoop = GetAeComposition(sAECompFilenames[26]);
            ae_Kronos_Sym_A_4HighGrowLoop.SetLoopFlag(true);
            ae_Kronos_Sym_A_4HighGrowLoop.CreateRelativeClipRect(coordLoader.GetRect(15));

            // Index 1 is requested again here, a second GetAeComposition call for the name already
            // used by slot 11 of both symbol tables.
            ae_BG_Sym_LightningTrigger = GetAeComposition(sAECompFilenames[1]);

            ae_Bg_Sym_ProgTriggerBolt = GetAeComposition(sAECompFilenames[2]);

            ae_FG_FireBowls_AECompData = GetAeComposition(sAECompFilenames[8]);

            ae_CEL_Attach_CoinSpin_AECompData = GetAeComposition(sAECompFilenames[6]);
	        ae_CEL_Attach_CoinSpin_AECompData.SetLoopFlag(true);

            ae_FG_Reel_Awarded_AECompData = GetAeComposition(sAECompFilenames[11]);

	        // Indices 42 to 44, fetched without a clip rect or loop flag.
	        ae_BG_SYM_Kronos_GROW_2 = GetAeComposition(sAECompFilenames[42]);
	        ae_BG_SYM_Kronos_GROW_3 = GetAeComposition(sAECompFilenames[43]);
	        ae_BG_SYM_Kronos_GROW_4 = GetAeComposition(sAECompFilenames[44]);
        }

        /// <summary>
        /// Each field takes a fixed index of sParticleFilenames, so field names and file names do
        /// not always match. For example, index 4 "Clouds_Gradient" feeds
        /// pParticle_BW_CloudsGradient and index 6 "Attach_CoinSpin" feeds pParticle_BW_CoinSpray.
        /// </summary>
        private void SetupParticles()
        {
            pParticle_AnticipationSmokeLeft = GetNewParticleSystem(sParticleFilenames[0]);
            pParticle_AnticipationSmokeRight = GetNewParticleSystem(sParticleFilenames[1]);
            pParticle_AnticipationSparkles = GetNewParticleSystem(sParticleFilenames[2]);
            pParticle_BW_CloudsGradient = GetNewParticleSystem(sParticleFilenames[4]);
            pParticle_BW_FireFlames = GetNewParticleSystem(sParticleFilenames[5]);
            // Only the flames (index 5) and the fireworks trail (index 8) are set to loop.
            pParticle_BW_FireFlames.SetLoopFlag(true);
            pParticle_BW_CoinSpray = GetNewParticleSystem(sParticleFilenames[6]);
            pParticle_BW_FireWorksTrail = GetNewParticleSystem(sParticleFilenames[8]);
            pParticle_BW_FireWorksTrail.SetLoopFlag(true);
            // Index 3 is taken out of order here, after index 8.
            pParticle_FG_Reel_Coins = GetNewParticleSystem(sParticleFilenames[3]);
            pParticle_FG_Tally_Lightning = GetNewParticleSystem(sParticleFilenames[9]);
            pParticle_Lightning_1Reel = GetNewParticleSystem(sParticleFilenames[10]);
            pParticle_Lightning_4Reel = GetNewParticleSystem(sParticleFilenames[11]);
            pParticle_Sym_BonusTriggered_HIT_4Symbol = GetNewParticleSystem(sParticleFilenames[12]);
            pParticle_LightningHit_00 = GetNewParticleSystem(sParticleFilenames[13]);
            pParticle_LightningHit_01 = GetNewParticleSystem(sParticleFilenames[14]);
            pParticle_LightningHit_02 = GetNewParticleSystem(sParticleFilenames[15]);
        }

        /// <summary>
        /// Every sample here goes through this class's GetPhantomSample override, so each one gets
        /// bUseNewSoundFunctionality set. Each name requested must match either a first argument in
        /// AddSoundsToConfig or a word queued from sSampleFilenames.
        /// </summary>
        private void SetupSounds()
        {
            // Sized from sBigWin_Words and filled pairwise. For example, i = 2 asks for
            // "en_US_Awesome".
            pSamples_BW_Words = new PhantomSample[sBigWin_Words.Length];
            for(int i = 0; i < pSamples_BW_Words.Length; i++)
            {
                pSamples_BW_Words[i] = GetPhantomSample("en_US_" + sBigWin_Words[i]);
            }
            
            // Each "SND_" name here is the first argument of an AssetData entry in
            // AddSoundsToConfig.
            pSample_ELECTRICITY_20_SEC = GetPhantomSample("SND_ELECTRICITY_20_SEC");
            pSample_ELECTRICITY_SHORTER = GetPhantomSample("SND_ELECTRICITY_SHORTER");
            pSample_en_US_Kronos = GetPhantomSample("SND_en_US_Kronos");
            pSample_FS_INTRO_RmnDnsty = GetPhantomSample("SND_FS_INTRO_RmnDnsty");
            pSample_FS_MUSIC_EDIT_2_RmnDnsty = GetPhantomSample("SND_FS_MUSIC_EDIT_2_RmnDnsty");
            pSample_Lightning1 = GetPhantomSample("SND_Lightning1");
            pSample_Lightning2 = GetPhantomSample("SND_Lightning2");
            pSample_PROG_WHEEL_AWARDv2 = GetPhantomSample("SND_PROG_WHEEL_AWARDv2");
            pSample_PROG_WHEEL_SPIN_EQ1 = GetPhantomSample("SND_PROG_WHEEL_SPIN_EQ1");
            pSample_RESPIN_END_HHSR_FX = GetPhantomSample("SND_RESPIN_END_HHSR_FX");
            pSample_RESPIN_LIGHTNING_FX = GetPhantomSample("SND_RESPIN_LIGHTNING_FX");
            pSample_RESPIN_LIGHTNING_LONG = GetPhantomSample("SND_RESPIN_LIGHTNING_LONG");
            pSample_RESPIN_PROG_HIT = GetPhantomSample("SND_RESPIN_PROG_HIT");
            pSample_RESPIN_ZEUS_HIT_1 = GetPhantomSample("SND_RESPIN_ZEUS_HIT_1");
            pSample_WILD_ANIM_5 = GetPhantomSample("SND_WILD_ANIM_5");
            pSample_KSOZ_FireworkLoop = GetPhantomSample("SND_KSOZ_FireworkLoop");

            pSample_LiquidAnticipationWW2 = GetPhantomSample("SND_LiquidAnticipationWW2");
            pSample_LiquidBigWinFlyby3B_3kDip = GetPhantomSample("SND_Liquid_BigWinFlyby3B_3kDip");
            // The lookup name differs from the field name: it is "SND_liquidtriggersV2B_1",
            // exactly as registered in AddSoundsToConfig.
            pSample_LiquidTriggersV2_1 = GetPhantomSample("SND_liquidtriggersV2B_1");

            // Indices 0 to 13 follow Bangup numbers 1 to 14 (the first two are the Rev1 files, the
            // last two the Shortened ones). Indices 14 to 20 are the Liquid files from 25_30X up
            // to 200x.
            pSamples_LiquidBangUps[0] = GetPhantomSample("SND_G_LiquidBangup1_Rev1");
            pSamples_LiquidBangUps[1] = GetPhantomSample("SND_G_LiquidBangup2_Rev1");
            pSamples_LiquidBangUps[2] = GetPhantomSample("SND_G_LiquidBangup3");
            pSamples_LiquidBangUps[3] = GetPhantomSample("SND_G_LiquidBangup4");
            pSamples_LiquidBangUps[4] = GetPhantomSample("SND_G_LiquidBangup5");
            pSamples_LiquidBangUps[5] = GetPhantomSample("SND_G_LiquidBangup6");
            pSamples_LiquidBangUps[6] = GetPhantomSample("SND_G_LiquidBangup7");
            pSamples_LiquidBangUps[7] = GetPhantomSample("SND_G_LiquidBangup8");
            pSamples_LiquidBangUps[8] = GetPhantomSample("SND_G_LiquidBangup9");
            pSamples_LiquidBangUps[9] = GetPhantomSample("SND_G_LiquidBangup10");
            pSamples_LiquidBangUps[10] = GetPhantomSample("SND_G_LiquidBangup11");
            pSamples_LiquidBangUps[11] = GetPhantomSample("SND_G_LiquidBangup12");
            pSamples_LiquidBangUps[12] = GetPhantomSample("SND_G_LiquidBangup13Shortened");
            pSamples_LiquidBangUps[13] = GetPhantomSample("SND_G_LiquidBangup14Shortened");
            pSamples_LiquidBangUps[14] = GetPhantomSample("SND_Liquid_25_30X_Rev2NoVO");
            pSamples_LiquidBangUps[15] = GetPhantomSample("SND_Liquid_30_40X_Rev3NoVO");
            pSamples_LiquidBangUps[16] = GetPhantomSample("SND_Liquid_40_50x_Rev2NoVO");
            pSamples_LiquidBangUps[17] = GetPhantomSample("SND_Liquid_50_75x_Rev2NoVO");
            pSamples_LiquidBangUps[18] = GetPhantomSample("SND_Liquid_75_100x_Rev2NoVO");
            pSamples_LiquidBangUps[19] = GetPhantomSample("SND_Liquid_100_200x_Rev2NoVO");
            pSamples_LiquidBangUps[20] = GetPhantomSample("SND_Liquid_200x_Rev2NoVO");

            // Entries 0 and 1 are set to null, so code indexing this array by the same position as
            // pSamples_LiquidBangUps gets no stinger there.
            pSamples_LiquidStingers[0] = null;
            pSamples_LiquidStingers[1] = null;
            // The same name is requested for indices 2 through 13, twelve calls in all.
            pSamples_LiquidStingers[2] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[3] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[4] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[5] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[6] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[7] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[8] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[9] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[10] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[11] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[12] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[13] = GetPhantomSample("SND_HostBangEnd");
            pSamples_LiquidStingers[14] = GetPhantomSample("SND_Liquid_25_30X_Rev2NoVO_Stinger");
            pSamples_LiquidStingers[15] = GetPhantomSample("SND_Liquid_30_40X_Rev3NoVO_Stinger");
            pSamples_LiquidStingers[16] = GetPhantomSample("SND_Liquid_40_50x_Rev2NoVO_Stinger");
            pSamples_LiquidStingers[17] = GetPhantomSample("SND_Liquid_50_75x_Rev2NoVO_Stinger");
            pSamples_LiquidStingers[18] = GetPhantomSample("SND_Liquid_75_100x_Rev2NoVO_Stinger");
            pSamples_LiquidStingers[19] = GetPhantomSample("SND_Liquid_100_200x_Rev2NoVO_Stinger");
            pSamples_LiquidStingers[20] = GetPhantomSample("SND_Liquid_200x_Rev2NoVO_Stinger");


            // pSample_BonusGuarantee is backed by SND_BoxingBell.
            pSample_BonusGuarantee = GetPhantomSample("SND_BoxingBell");
        }

        /// <summary>
        /// Registers all non-word audio. Each AssetData gets a lookup name with the "SND_" prefix
        /// as its first argument and the unprefixed name as its second; SetupSounds asks for the
        /// prefixed name.
        /// </summary>
        private void AddSoundsToConfig(AssetConfig assetConfigFromBundle)
        {
            // For example, SetupSounds passes "SND_ELECTRICITY_20_SEC", and "ELECTRICITY_20_SEC"
            // is the second argument paired with it here.
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_ELECTRICITY_20_SEC", "ELECTRICITY_20_SEC", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_ELECTRICITY_SHORTER", "ELECTRICITY_SHORTER", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Kronos", "en_US_Kronos", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_FS_INTRO_RmnDnsty", "FS_INTRO_RmnDnsty", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_FS_MUSIC_EDIT_2_RmnDnsty", "FS_MUSIC_EDIT_2_RmnDnsty", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Lightning1", "Lightning1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Lightning2", "Lightning2", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_PROG_WHEEL_AWARDv2", "PROG_WHEEL_AWARDv2", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_PROG_WHEEL_SPIN_EQ1", "PROG_WHEEL_SPIN_EQ1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_END_HHSR_FX", "RESPIN_END_HHSR_FX", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_LIGHTNING_FX", "RESPIN_LIGHTNING_FX", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_LIGHTNING_LONG", "RESPIN_LIGHTNING_LONG", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_PROG_HIT", "RESPIN_PROG_HIT", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_ZEUS_HIT_1", "RESPIN_ZEUS_HIT_1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_WILD_ANIM_5", "WILD_ANIM_5", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_KSOZ_FireworkLoop", "KSOZ_FireworkLoop", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup10", "G_LiquidBangup10", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup11", "G_LiquidBangup11", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup12", "G_LiquidBangup12", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup13Shortened", "G_LiquidBangup13Shortened", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup14Shortened", "G_LiquidBangup14Shortened", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup1_Rev1", "G_LiquidBangup1_Rev1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup2_Rev1", "G_LiquidBangup2_Rev1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup3", "G_LiquidBangup3", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup4", "G_LiquidBangup4", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup5", "G_LiquidBangup5", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup6", "G_LiquidBangup6", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup7", "G_LiquidBangup7", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup8", "G_LiquidBangup8", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_G_LiquidBangup9", "G_LiquidBangup9", AssetType.Audio));
            // HostBangEnd is registered once, although SetupSounds requests it for twelve stinger
            // slots.
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_HostBangEnd", "HostBangEnd", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_100_200x_Rev2NoVO", "Liquid_100_200x_Rev2NoVO", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_100_200x_Rev2NoVO_Stinger", "Liquid_100_200x_Rev2NoVO_Stinger", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_200x_Rev2NoVO", "Liquid_200x_Rev2NoVO", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_200x_Rev2NoVO_Stinger", "Liquid_200x_Rev2NoVO_Stinger", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_25_30X_Rev2NoVO", "Liquid_25_30X_Rev2NoVO", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_25_30X_Rev2NoVO_Stinger", "Liquid_25_30X_Rev2NoVO_Stinger", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_30_40X_Rev3NoVO", "Liquid_30_40X_Rev3NoVO", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_30_40X_Rev3NoVO_Stinger", "Liquid_30_40X_Rev3NoVO_Stinger", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_40_50x_Rev2NoVO", "Liquid_40_50x_Rev2NoVO", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_40_50x_Rev2NoVO_Stinger", "Liquid_40_50x_Rev2NoVO_Stinger", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_50_75x_Rev2NoVO", "Liquid_50_75x_Rev2NoVO", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_50_75x_Rev2NoVO_Stinger", "Liquid_50_75x_Rev2NoVO_Stinger", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_75_100x_Rev2NoVO", "Liquid_75_100x_Rev2NoVO", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_75_100x_Rev2NoVO_Stinger", "Liquid_75_100x_Rev2NoVO_Stinger", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Liquid_BigWinFlyby3B_3kDip", "Liquid_BigWinFlyby3B_3kDip", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_LiquidAnticipationWW2", "LiquidAnticipationWW2", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_liquidtriggersV2B_1", "liquidtriggersV2B_1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BoxingBell", "BoxingBell", AssetType.Audio));
        }

        /// <summary>
        /// Overrides the base lookup so that each sample this map returns, including those
        /// SetupSounds stores, has bUseNewSoundFunctionality set to true before it is handed out.
        /// </summary>
        public override PhantomSample GetPhantomSample(string sSoundName)
        {
            var sample = base.GetPhantomSample(sSoundName);
            // The base result is dereferenced without a null check, so a null from the base lookup
            // throws NullReferenceException here.
            sample.bUseNewSoundFunctionality = true;
            return sample;
        }
    }
}
