/*
 * Loads and holds the art, particle, animation, payline, math and audio assets of one slot game as
 * public fields that other code reads. InitAssetConfigs builds a single AssetConfig for the
 * "TwinFireHD.unity3d" bundle and lists the text, particle system, composition and audio entries
 * by name. InitializeAssets then fetches entries by those same names: the coord and math loaders
 * and both payline configs first, then InitTextures, InitSymbols and InitSounds. Several groups
 * are named in loops that build the same strings in both methods from shared prefix and count
 * constants, so a renamed or recounted group must agree in both. Every sample lookup goes through
 * the GetPhantomSample override, which sets bUseNewSoundFunctionality on the sample before
 * returning it.
 */
using RENNOTIA.Foundation.Slot.Hydra.TwinFireHD;
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.Slot.Hydra.TwinFireHD
{
    /// <summary>
    /// Array fields are sized by their initializers and filled by index in InitTextures or
    /// InitSounds, and any slot not assigned there stays null. pAnims_BaseSymbols and
    /// pAnims_FreeSymbols are the exception: InitSymbols replaces both with new 53-slot arrays.
    /// </summary>
    public class TwinFireHDAssetMap : AssetMap
    {
        /// <summary>
        /// Built in InitializeAssets from the "TwinFire96" text entry, with both boolean arguments
        /// of GetMathLoader passed as false.
        /// </summary>
        public MathLoader ml_TwinFire;
        /// <summary>
        /// Built in InitializeAssets from the "TwinFireCoords" text entry registered in
        /// InitAssetConfigs.
        /// </summary>
        public CoordLoader cl_TwinFire;

        /// <summary>
        /// Parsed from the raw text of the "PaylineConfiguration_25_Lines_5x3_TwinFire" entry.
        /// pPaylines_Mini below comes from the "PaylineConfiguration_1_Line_3x3_TwinFire" entry.
        /// </summary>
        public PaylineConfigData pPaylines_Main;
        public PaylineConfigData pPaylines_Mini;
        /// <summary>
        /// Both arrays are indexed by the symbol numbers of the name table in InitSymbols. Slots
        /// 0–3, 6, 8 and 14–16 stay null because those symbols have compositions in pAEComp_Symbols
        /// instead; every other slot from 0 to 52 holds a tile map.
        /// </summary>
        public AnimatingTileMap[] pAnims_BaseSymbols;
        public AnimatingTileMap[] pAnims_FreeSymbols;
        public AnimatingTileMap[] pAnims_MiniReel1_Symbols;
        public AnimatingTileMap[] pAnims_MiniReel2_Symbols;
        public AnimatingTileMap[] pAnims_MiniReel3_Symbols;
        public AnimatingTileMap[] pAnims_MiniReel4_Symbols;
        public AnimatingTileMap[] pAnims_MiniReel5_Symbols;

        public AnimatingAEComposition pAEComp_BG_Background;
        public AnimatingAEComposition pAEComp_FS_Background;
        /// <summary>
        /// Slot order does not follow the file numbers: slot 0 holds "Info_03_AECompData", slot 1
        /// "Info_01_AECompData" and slot 2 "Info_02_AECompData".
        /// </summary>
        public AnimatingAEComposition[] pAEComp_InfoBanners = new AnimatingAEComposition[3];
        /// <summary>
        /// Slot i holds the composition for ladder level i + 5. For example, slot 0 loads
        /// "Info_Ladder_Lvl5_AECompData" and slot 4 loads "Info_Ladder_Lvl9_AECompData".
        /// </summary>
        public AnimatingAEComposition[] pAEComp_QHScatter_Banners = new AnimatingAEComposition[5];
        /// <summary>
        /// Uses the same numbering as the InitSymbols name table, but only slots 0, 1, 2, 3, 6, 8,
        /// 14, 15 and 16 are filled; the rest stay null and those symbols use tile maps. For
        /// example, slot 6 holds "Sym_F_AECompData" while pAnims_BaseSymbols[6] is null, and slot 5
        /// is null while pAnims_BaseSymbols[5] holds the "Sym_E" tile map.
        /// </summary>
        public AnimatingAEComposition[] pAEComp_Symbols = new AnimatingAEComposition[17];
        
        /// <summary>
        /// The five-slot reel arrays here and below are indexed 0–4 for the reels numbered 1–5 in
        /// their file names. Slot 0 of this one loads "Reel_01_AECompData".
        /// </summary>
        public AnimatingAEComposition[] pAEComp_GiGReel_Bot = new AnimatingAEComposition[5];
        /// <summary>
        /// All five slots are fetched by the same name, "Sym_MiniReel_Back_AECompData", which is
        /// registered only once.
        /// </summary>
        public AnimatingAEComposition[] pAEComp_GiGReel_Bot_Mini = new AnimatingAEComposition[5];
        /// <summary>
        /// In InitTextures four consecutive layers of each logo composition are replaced with flame
        /// particle clones, starting at layer 5 for the first four reels and layer 4 for the last.
        /// </summary>
        public AnimatingAEComposition[] pAEComp_GiGReel_Logo = new AnimatingAEComposition[5];
        public AnimatingAEComposition pAEComp_GiGReel_Top;
        public AnimatingAEComposition pAEComp_GiGReel_Top_Mini;
        public AnimatingAEComposition pAEComp_GiG_Blackout;
        public AnimatingAEComposition pAEComp_GiG_WinBar;
        public AnimatingAEComposition pAEComp_GiG_Payline_Single;
        public AnimatingAEComposition pAEComp_GiG_Payline_Diamond;
        /// <summary>
        /// Slot i loads "Reel_Pay_0" + (i + 1), so slot 2 holds "Reel_Pay_03_AECompData".
        /// </summary>
        public AnimatingAEComposition[] pAEComps_GiGPays = new AnimatingAEComposition[5];
        
        /// <summary>
        /// Unlike the reel groups, the file numbers here start at zero: slot 0 loads
        /// "Ladder_Lvl0_AECompData" and slot 9 loads "Ladder_Lvl9_AECompData". Every level is set
        /// to loop.
        /// </summary>
        public AnimatingAEComposition[] pAEComp_Ladder_Level = new AnimatingAEComposition[10];
        public AnimatingAEComposition pAEComp_Ladder_Font;
        /// <summary>
        /// Slot 0 is the red right-hand fireball and slot 1 the blue left-hand one. Layer 3 of each
        /// is replaced with a clone of the matching loop particle system.
        /// </summary>
        public AnimatingAEComposition[] pAEComp_Ladder_Fireballs = new AnimatingAEComposition[2];

        /// <summary>
        /// Slot i loads "Overlay_Up" + (i + 1), so slot 0 holds "Overlay_Up1_AECompData" and slot 3
        /// holds "Overlay_Up4_AECompData".
        /// </summary>
        public AnimatingAEComposition[] pAEComp_Tower_Up = new AnimatingAEComposition[4];
        /// <summary>
        /// Has one slot more than pAEComp_Tower_Up. Slot 0 holds "Overlay_Collect_AECompData", and
        /// slot n (1–4) holds "Overlay_Up" + n + "Collect", so the index equals the step count in
        /// the file name.
        /// </summary>
        public AnimatingAEComposition[] pAEComp_Tower_UpAndCollect = new AnimatingAEComposition[5];
        /// <summary>
        /// Loaded from "Overlay_UpSelection_AECompData" and set to loop.
        /// </summary>
        public AnimatingAEComposition pAEComp_Tower_UpArrowFlash;

        public AnimatingAEComposition pAEComp_FS_Intro;
        public AnimatingAEComposition pAEComp_TouchToStart_Loop;
        public AnimatingAEComposition pAEComp_TouchToStart_Out;
        public AnimatingAEComposition pAEComp_Congrats_In;
        public AnimatingAEComposition pAEComp_Congrats_Loop;
        public AnimatingAEComposition pAEComp_Retrigger;
        public AnimatingAEComposition pAEComp_FiveOfKind;
        public AnimatingAEComposition pAEComp_BigWin;
        public AnimatingAEComposition pAEComp_HugeWin;

        /// <summary>
        /// Slot i loads "Sym_Reel_0" + (i + 1), and the landing array alongside loads
        /// "Sym_Reel_Landing_0" + (i + 1); for example, slot 0 holds "Sym_Reel_01_AECompData".
        /// </summary>
        public AnimatingAEComposition[] pAEComps_MiniGiGReels = new AnimatingAEComposition[5];
        public AnimatingAEComposition[] pAEComps_MiniGiGReels_Landing = new AnimatingAEComposition[5];
        public AnimatingAEComposition pAEComp_Landing_Bonus;
        public AnimatingAEComposition pAEComp_Landing_FreeGames;
        public AnimatingAEComposition pAEComp_Landing_JackpotTower;
        public AnimatingAEComposition pAEComp_Landing_QuickHit;

        public AnimatingAEComposition pAEComp_FreeGamesIntro;
        public AnimatingAEComposition pAEComp_JackpotTowerIntro;
        public AnimatingAEComposition pAEComp_ChooseAFlame;
        public AnimatingAEComposition pAEComp_WinnerBanner;

        /// <summary>
        /// All five fonts come from the "Fonts1" atlas and differ only by the name prefix passed to
        /// GetPhantomFont.
        /// </summary>
        public PhantomFont pFont_GiGHelp;
        public PhantomFont pFont_GiGCredit;
        public PhantomFont pFont_Tally;
        public PhantomFont pFont_TowerBtm;
        public PhantomFont pFont_TowerTop;
        
        /// <summary>
        /// These systems are built once in InitTextures. Compositions that show one get a Clone of
        /// it, except the two backgrounds, which share pParticle_Bkg itself.
        /// </summary>
        public NewPhantomParticleSystem pParticle_BigHugeWin_FlameBall;
        public NewPhantomParticleSystem pParticle_FiveOfAKind;
        public NewPhantomParticleSystem pParticle_FiveOfAKind_FlameBallTrail;
        public NewPhantomParticleSystem pParticle_Congrats_In_BlueBall;
        public NewPhantomParticleSystem pParticle_Congrats_In_RedBall;
        public NewPhantomParticleSystem pParticle_Congrats_In;
        public NewPhantomParticleSystem pParticle_Congrats_Out;
        public NewPhantomParticleSystem pParticle_Bkg;
        public NewPhantomParticleSystem pParticle_Over_FreeGames;
        public NewPhantomParticleSystem pParticle_Over_JackpotTower;
        public NewPhantomParticleSystem pParticle_SunExplodeFreegames;
        public NewPhantomParticleSystem pParticle_SunExplode_JackpotTower;
        public NewPhantomParticleSystem pParticle_LadderBall_Blue_Loop;
        public NewPhantomParticleSystem pParticle_LadderBall_Blue_A;
        public NewPhantomParticleSystem pParticle_LadderBall_Blue_B;
        public NewPhantomParticleSystem pParticle_LadderBall_Blue_Smoke;
        public NewPhantomParticleSystem pParticle_LadderBall_Red_Loop;
        public NewPhantomParticleSystem pParticle_LadderBall_Red_A;
        public NewPhantomParticleSystem pParticle_LadderBall_Red_B;
        public NewPhantomParticleSystem pParticle_LadderBall_Red_Smoke;
        public NewPhantomParticleSystem pParticle_CoinBurst;
        public NewPhantomParticleSystem pParticle_Sym_B;
        public NewPhantomParticleSystem pParticle_Sym_C;
        public NewPhantomParticleSystem pParticle_Sym_D;
        public NewPhantomParticleSystem pParticle_Sym_E;
        public NewPhantomParticleSystem pParticle_Sym_QuickHit;
        public NewPhantomParticleSystem pParticle_Sym_FreeGames;
        public NewPhantomParticleSystem pParticle_Sym_Wild_Flame;
        public NewPhantomParticleSystem pParticle_Sym_Wild_Sparkle;
        public NewPhantomParticleSystem pParticle_GiG_FlamesLeft;
        public NewPhantomParticleSystem pParticle_GiG_FlamesRight;

        /// <summary>
        /// Slot i holds "SND_gig_ant" + (i + 1).
        /// </summary>
        public PhantomSample[] pSamples_gig_ant = new PhantomSample[3];
        /// <summary>
        /// The sample created here is discarded: InitSounds overwrites this field, and every other
        /// single-sample field, with the result of GetPhantomSample.
        /// </summary>
        public PhantomSample pSample_Set4_AlarmBell = new PhantomSample();
        public PhantomSample[] pSamples_TF_BG_Ant = new PhantomSample[3];
        public PhantomSample pSample_TF_BG_BigWin = new PhantomSample();
        public PhantomSample pSample_TF_BG_CreditRollup = new PhantomSample();
        public PhantomSample pSample_TF_BG_CreditRollupSnap = new PhantomSample();
        /// <summary>
        /// The numbered sample arrays are filled in file order: slot i holds the file numbered i +
        /// 1, so pSamples_TF_BG_Reelspin[5] is "SND_TF_BG_Reelspin6".
        /// </summary>
        public PhantomSample[] pSamples_TF_BG_HS_Hit = new PhantomSample[5];
        public PhantomSample[] pSamples_TF_BG_HS_Windup = new PhantomSample[2];
        public PhantomSample[] pSamples_TF_BG_Reelspin = new PhantomSample[6];
        public PhantomSample[] pSamples_TF_BG_ReelStop = new PhantomSample[5];
        public PhantomSample pSample_TF_Click = new PhantomSample();
        public PhantomSample pSample_TF_FG_Credit_Stop = new PhantomSample();
        public PhantomSample pSample_TF_FG_Credit_Sync = new PhantomSample();
        public PhantomSample pSample_TF_FG_Loop = new PhantomSample();
        public PhantomSample pSample_TF_FG_Touch = new PhantomSample();
        public PhantomSample pSample_TF_FG_TransIn = new PhantomSample();
        public PhantomSample pSample_TF_FG_TransOut = new PhantomSample();
        public PhantomSample pSample_TF_FG_WaitLoop = new PhantomSample();
        public PhantomSample pSample_TF_GameIntro = new PhantomSample();
        public PhantomSample pSample_TF_HS_BonusTrigger = new PhantomSample();
        public PhantomSample pSample_TF_HS_CreditRollupFixed = new PhantomSample();
        public PhantomSample pSample_TF_HS_Intro = new PhantomSample();
        public PhantomSample pSample_TF_HS_Loop = new PhantomSample();
        public PhantomSample pSample_TF_HS_Outro = new PhantomSample();
        public PhantomSample pSample_TF_HS_PaytableUp = new PhantomSample();
        public PhantomSample pSample_TF_HS_ReelSpin = new PhantomSample();
        public PhantomSample pSample_TF_HS_ReelStop = new PhantomSample();
        /// <summary>
        /// Slot order is set by InitSounds, not by the registration order: 0 Blazing7s, 1
        /// DiamondLine, 2 DoubleJackpot, 3 TrippleJackpot, 4 7xPay.
        /// </summary>
        public PhantomSample[] pSamples_TF_HS_Vox = new PhantomSample[5];
        public PhantomSample pSample_TF_JP_FlameReturn = new PhantomSample();
        public PhantomSample pSample_TF_JP_FlameTouch = new PhantomSample();
        public PhantomSample pSample_TF_JP_LevelUp = new PhantomSample();
        public PhantomSample pSample_TF_JP_Winner = new PhantomSample();
        public PhantomSample pSample_TF_JPTower_Loop = new PhantomSample();
        public PhantomSample pSample_TF_JPTower_TransIn = new PhantomSample();
        public PhantomSample pSample_TF_JPTower_TransOut = new PhantomSample();
        public PhantomSample pSample_TF_ProgressiveClickBell = new PhantomSample();
        public PhantomSample pSample_TF_QH_Ding = new PhantomSample();
        public PhantomSample pSample_TF_FG_LeadIn = new PhantomSample();
        public PhantomSample pSample_QHR_5OAK = new PhantomSample();

        /// <summary>
        /// The three ladder fire arrays share one index: slot i holds the level i + 1 system of its
        /// kind, so slot 0 of this array is "LadderFireTop_lvl_1" and slot 8 is
        /// "LadderFireTop_lvl_9".
        /// </summary>
        public NewPhantomParticleSystem[] pParticles_LadderFireTop = new NewPhantomParticleSystem[9];
        public NewPhantomParticleSystem[] pParticles_LadderFireSide = new NewPhantomParticleSystem[9];
        public NewPhantomParticleSystem[] pParticles_LadderFireWinner = new NewPhantomParticleSystem[9];

        /// <summary>
        /// Passed as the last constructor argument of every symbol AnimatingTileMap built in
        /// InitSymbols.
        /// </summary>
        private const float _STANDARD_FRAMERATE = 16.0f;
        /// <summary>
        /// The reel count of the load loop in InitAssetConfigs and of InitTextures.
        /// </summary>
        private const int CONST_NUM_GIG = 5;
        /// <summary>
        /// Bounds the ladder loops in both InitAssetConfigs and InitTextures, and must not exceed
        /// the 10 slots of pAEComp_Ladder_Level, or InitTextures would index past the array.
        /// </summary>
        private const int CONST_NUM_LADDER_LEVELS = 10;
        /// <summary>
        /// Bounds the tower loops in both methods. It must stay at most 4 for pAEComp_Tower_Up, and
        /// at most one less than the 5 slots of pAEComp_Tower_UpAndCollect because of the + 1 slot
        /// offset.
        /// </summary>
        private const int CONST_NUM_TOWER_AWARDS = 4;
        /// <summary>
        /// Bounds the ladder fire loops in both methods and must not exceed the 9 slots of each
        /// pParticles_LadderFire array.
        /// </summary>
        private const int CONST_NUM_LADDERFIRE = 9;
        /// <summary>
        /// Used both as the loop count and as the offset added to the loop index. With 5, the
        /// banner names run from "Info_Ladder_Lvl5" to "Info_Ladder_Lvl9".
        /// </summary>
        private const int CONST_NUM_QH_SCATTER_BANNER = 5;
        
        /// <summary>
        /// The reel prefixes ending in "_0" give two-digit numbers such as "Reel_Pay_01" only while
        /// the reel number is below 10. A sixth-to-ninth reel would still read "_06" to "_09", but
        /// a tenth would give "_010".
        /// </summary>
        private const string CONST_STR_GIG_PAYS_PREFIX = "Reel_Pay_0";
        private const string CONST_STR_GIG_REELS_SYM_PREFIX = "Sym_Reel_0";
        private const string CONST_STR_GIG_REELS_SYM_LANDING_PREFIX = "Sym_Reel_Landing_0";
        private const string CONST_STR_GIG_REELS_BOT_PREFIX = "Reel_0";
        /// <summary>
        /// This prefix has no "_0", so its names carry single digits: reel index 0 gives
        /// "Reel_Logo_1_AECompData".
        /// </summary>
        private const string CONST_STR_GIG_REELS_LOGO_PREFIX = "Reel_Logo_";
        private const string CONST_STR_LADDER_LEVEL_PREFIX = "Ladder_Lvl";
        private const string CONST_STR_TOWER_AWARD_PREFIX = "Overlay_Up";
        private const string CONST_STR_QH_SCATTER_BANNER_PREFIX = "Info_Ladder_Lvl";
        private const string CONST_STR_LADDERFIRE_TOP_PREFIX = "LadderFireTop_lvl_";
        private const string CONST_STR_LADDERFIRE_SIDE_PREFIX = "LadderFireSides_lvl_";
        /// <summary>
        /// Used as spelled in both InitAssetConfigs and InitTextures, so lookups match
        /// registrations; any change must keep the two spellings identical.
        /// </summary>
        private const string CONST_STR_LADDERFIRE_WINNER_PREFIX = "LadderFiire_Winner_lvl_";
        /// <summary>
        /// Appended after the step number, so the collect names read
        /// "Overlay_Up1Collect_AECompData" through "Overlay_Up4Collect_AECompData".
        /// </summary>
        private const string CONST_STR_TOWER_COLLECT_SUFFIX = "Collect";
        /// <summary>
        /// Suffix of every composition name built from a prefix, in both the registration and the
        /// lookup loops.
        /// </summary>
        private const string CONST_STR_AE_POST = "_AECompData";

        /// <summary>
        /// Passed as the point argument of every particle sprite that InitTextures attaches to a
        /// composition.
        /// </summary>
        private PhantomPoint _CENTER = new PhantomPoint(0.5f, 0.5f);
        /// <summary>
        /// _BG_REDCOLOR goes to layer 0 and _BG_BLUECOLOR to layer 1 of both the base and the free
        /// games backgrounds; the channel values are fractions of 255, for example 53 / 255 ≈
        /// 0.208.
        /// </summary>
        private PhantomColor _BG_REDCOLOR = new PhantomColor(1.0f, 53.0f / 255.0f, 53.0f / 255.0f, 1.0f);
        private PhantomColor _BG_BLUECOLOR = new PhantomColor(43f / 255.0f, 0f, 234f / 255.0f, 1.0f);
        /// <summary>
        /// Applied to layer 0 of the bonus symbol composition (pAEComp_Symbols[16]) and of its
        /// landing composition.
        /// </summary>
        private PhantomColor _SYMBOL_BLUE = new PhantomColor(12f/255f, 45f/255f, 166f/255f, 1.0f);
        /// <summary>
        /// Applied to layer 0 of the free games and jackpot tower symbol and landing compositions.
        /// </summary>
        private PhantomColor _SYMBOL_RED = new PhantomColor(200f/255f, 0f, 0f, 1.0f);
        
        /// <summary>
        /// Passes the atlas straight to the AssetMap base constructor and adds no state of its own.
        /// </summary>
        public TwinFireHDAssetMap(Atlas atlas) : base(atlas) { }
        
        protected override void InitAssetConfigs()
        {
            // Base configs are added first, so this game's bundle config follows them in
            // assetConfigs.
            base.InitAssetConfigs();

            // All entries below are added to this one config, which is appended to assetConfigs
            // only after the last entry is listed.
            AssetConfig amAssetConfig = new AssetConfig("TwinFireHD.unity3d");
            // The fonts group here is paired with the "Fonts1" atlas name that the font lookups in
            // InitTextures pass.
            AssetMapHelper.AddJsonFilesToAssetConfig(amAssetConfig, "Alpha", 3);
            AssetMapHelper.AddJsonFilesToAssetConfig(amAssetConfig, "NonAlpha", 2);
            AssetMapHelper.AddJsonFilesToAssetConfig(amAssetConfig, "Fonts", 1);

            // Text entries read back in InitializeAssets: the math loader, the coord loader and
            // the two payline configs.
            amAssetConfig.AddFileToLoad(new AssetData("TwinFire96", AssetType.Text));
            amAssetConfig.AddFileToLoad(new AssetData("TwinFireCoords", AssetType.Text));
            amAssetConfig.AddFileToLoad(new AssetData("PaylineConfiguration_25_Lines_5x3_TwinFire", AssetType.Text));
            amAssetConfig.AddFileToLoad(new AssetData("PaylineConfiguration_1_Line_3x3_TwinFire", AssetType.Text));

            // Particle system entries, wrapped with their runtime type. InitTextures fetches each
            // by the same name through GetNewParticleSystem.
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_BigHugeWin_FlameBall", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FiveOfAKind", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FiveOfAKind_FlameBallTrail", typeof(NewPhantomParticleSystem)));

            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FlameBallFlare_A_Blue", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FlameBallFlare_A_Orange", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FlameBallFlare_B_Blue", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FlameBallFlare_B_Orange", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FlameBallLoop_Blue", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FlameBallLoop_Orange", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FlameBallSmoke_Blue", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FlameBallSmoke_Orange", typeof(NewPhantomParticleSystem)));

            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_JackpotTower_Orange", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Congrats_In_BlueBall", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Congrats_In_RedBall", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Congrats_In", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Congrats_Out", typeof(NewPhantomParticleSystem)));

            amAssetConfig.AddFileToLoad(new WrappedAssetData("FgBgFire", typeof(NewPhantomParticleSystem)));

            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_FreeGames", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Over_JackpotTower", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("SunExplode_FreeGames", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("SunExplode_JackpotTower", typeof(NewPhantomParticleSystem)));

            amAssetConfig.AddFileToLoad(new WrappedAssetData("CoinToss", typeof(NewPhantomParticleSystem)));
            
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_B_Flames", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_C_Flames", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_D_Flames", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_E_Flames", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_QuickHit_Sparkles", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_FreeGames_Jackpot_Bonus_Sparkles", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_Wild_Flames", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_Wild_Sparkles", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Logo_FireLeft", typeof(NewPhantomParticleSystem)));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Logo_FireRight", typeof(NewPhantomParticleSystem)));

            // Registers three systems per ladder level, named with the level number i + 1, for
            // example "LadderFireTop_lvl_1", "LadderFireSides_lvl_1" and
            // "LadderFiire_Winner_lvl_1". InitTextures rebuilds the same names to fill the three
            // arrays.
            for (int nLadderFireIter = 0; nLadderFireIter < CONST_NUM_LADDERFIRE; ++nLadderFireIter)
            {
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_LADDERFIRE_TOP_PREFIX + (nLadderFireIter + 1).ToString(), typeof(NewPhantomParticleSystem)));
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_LADDERFIRE_SIDE_PREFIX + (nLadderFireIter + 1).ToString(), typeof(NewPhantomParticleSystem)));
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_LADDERFIRE_WINNER_PREFIX + (nLadderFireIter + 1).ToString(), typeof(NewPhantomParticleSystem)));
            }
            
            // Composition entries carry viewWidth and viewHeight in addition to their type; the
            // particle entries above do not.
            amAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Bkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Bkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Reel_Top_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Reel_Top_Mini_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Reel_Bkg_Blackout_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Reel_WinBar_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Ladder_FramesFonts_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Ladder_FireballRedRight_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Ladder_FireballBlueLeft_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_5Kind_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_BigWin_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_ChooseFlame_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_Collect_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_CongratulationsIn_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_CongratulationsLoop_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_FGCredits_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_FreeGames_FullComp_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_HugeWin_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_JackpotTower_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_MoreFG_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_PressToStartLoop_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_PressToStartOut_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_UpSelection_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            
            // Registered in file order, but InitTextures stores them in pAEComp_InfoBanners in the
            // order 03, 01, 02.
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Info_01_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Info_02_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Info_03_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_A_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_B_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_C_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_F_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_Bonus_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_FreeGames_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_JackpotTower_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_QuickHit_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_Wild_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_Bonus_Anticipation_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_FreeGames_Anticipation_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_JackpotTower_Anticipation_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_QuickHit_Anticipation_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            amAssetConfig.AddFileToLoad(new WrappedAssetData("Overlay_Winner_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Reel_01_payline_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Reel_02_payline_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            // Registered once, although InitTextures fetches it five times, once for each slot of
            // pAEComp_GiGReel_Bot_Mini.
            amAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_MiniReel_Back_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            
            // Five files for each of the five reels, 25 in all, numbered 01 to 05 by the "_0"
            // prefixes.
            for (int nIter = 0; nIter < CONST_NUM_GIG; ++nIter)
            {
                // For reel index 0 these five lines register "Reel_Pay_01_AECompData",
                // "Reel_01_AECompData", "Reel_Logo_1_AECompData", "Sym_Reel_01_AECompData" and
                // "Sym_Reel_Landing_01_AECompData".
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_GIG_PAYS_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST, typeof(AnimatingAEComposition), viewWidth, viewHeight));
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_GIG_REELS_BOT_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST, typeof(AnimatingAEComposition), viewWidth, viewHeight));
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_GIG_REELS_LOGO_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST, typeof(AnimatingAEComposition), viewWidth, viewHeight));
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_GIG_REELS_SYM_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST, typeof(AnimatingAEComposition), viewWidth, viewHeight));
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_GIG_REELS_SYM_LANDING_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST, typeof(AnimatingAEComposition), viewWidth, viewHeight));
            }

            for (int nIter = 0; nIter < CONST_NUM_LADDER_LEVELS; ++nIter)
            {
                // Uses nIter without + 1, so the ten names run from "Ladder_Lvl0_AECompData" to
                // "Ladder_Lvl9_AECompData", matching the zero-based lookup loop in InitTextures.
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_LADDER_LEVEL_PREFIX + nIter.ToString() + CONST_STR_AE_POST, typeof(AnimatingAEComposition), viewWidth, viewHeight));
            }

            for (int nIter = 0; nIter < CONST_NUM_TOWER_AWARDS; ++nIter)
            {
                // Each step gets two entries, for example "Overlay_Up1_AECompData" and
                // "Overlay_Up1Collect_AECompData" for nIter 0.
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_TOWER_AWARD_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST, typeof(AnimatingAEComposition), viewWidth, viewHeight));
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_TOWER_AWARD_PREFIX + (nIter + 1).ToString() + CONST_STR_TOWER_COLLECT_SUFFIX + CONST_STR_AE_POST, typeof(AnimatingAEComposition), viewWidth, viewHeight));
            }

            for (int nIter = 0; nIter < CONST_NUM_QH_SCATTER_BANNER; ++nIter)
            {
                // nIter 0–4 plus 5 gives level numbers 5–9 in the names.
                amAssetConfig.AddFileToLoad(new WrappedAssetData(CONST_STR_QH_SCATTER_BANNER_PREFIX + (nIter + CONST_NUM_QH_SCATTER_BANNER).ToString() + CONST_STR_AE_POST, typeof(AnimatingAEComposition), viewWidth, viewHeight));
            }

            // Each audio entry carries two names. The first, with the "SND_" prefix, is the key
            // that InitSounds passes to GetPhantomSample.
            amAssetConfig.AddFileToLoad(new AssetData("SND_gig_ant1", "gig_ant1", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_gig_ant2", "gig_ant2", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_gig_ant3", "gig_ant3", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_Set4_AlarmBell", "Set4_AlarmBell", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_Ant1", "TF_BG_Ant1", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_Ant2", "TF_BG_Ant2", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_Ant3", "TF_BG_Ant3", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_BigWin", "TF_BG_BigWin", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_CreditRollup", "TF_BG_CreditRollup", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_CreditRollupSnap", "TF_BG_CreditRollupSnap", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_HS_Hit1", "TF_BG_HS_Hit1", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_HS_Hit2", "TF_BG_HS_Hit2", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_HS_Hit3", "TF_BG_HS_Hit3", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_HS_Hit4", "TF_BG_HS_Hit4", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_HS_Hit5", "TF_BG_HS_Hit5", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_HS_Windup1", "TF_BG_HS_Windup1", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_HS_Windup2", "TF_BG_HS_Windup2", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_Reelspin1", "TF_BG_Reelspin1", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_Reelspin2", "TF_BG_Reelspin2", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_Reelspin3", "TF_BG_Reelspin3", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_Reelspin4", "TF_BG_Reelspin4", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_Reelspin5", "TF_BG_Reelspin5", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_Reelspin6", "TF_BG_Reelspin6", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_ReelStop1", "TF_BG_ReelStop1", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_ReelStop2", "TF_BG_ReelStop2", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_ReelStop3", "TF_BG_ReelStop3", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_ReelStop4", "TF_BG_ReelStop4", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_BG_ReelStop5", "TF_BG_ReelStop5", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_Click", "TF_Click", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_FG_Credit_Stop", "TF_FG_Credit_Stop", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_FG_Credit_Sync", "TF_FG_Credit_Sync", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_FG_Loop", "TF_FG_Loop", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_FG_Touch", "TF_FG_Touch", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_FG_TransIn", "TF_FG_TransIn", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_FG_TransOut", "TF_FG_TransOut", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_FG_WaitLoop", "TF_FG_WaitLoop", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_GameIntro", "TF_GameIntro", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_BonusTrigger", "TF_HS_BonusTrigger", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_CreditRollupFixed", "TF_HS_CreditRollupFixed", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_Intro", "TF_HS_Intro", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_Loop", "TF_HS_Loop", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_Outro", "TF_HS_Outro", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_PaytableUp", "TF_HS_PaytableUp", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_ReelSpin", "TF_HS_ReelSpin", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_ReelStop", "TF_HS_ReelStop", AssetType.Audio));
            // Registered with 7xPay first, but InitSounds puts 7xPay last in pSamples_TF_HS_Vox,
            // so the slot order comes from InitSounds alone.
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_Vox_7xPay", "TF_HS_Vox_7xPay", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_Vox_Blazing7s", "TF_HS_Vox_Blazing7s", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_Vox_DiamondLine", "TF_HS_Vox_DiamondLine", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_Vox_DoubleJackpot", "TF_HS_Vox_DoubleJackpot", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_HS_Vox_TrippleJackpot", "TF_HS_Vox_TrippleJackpot", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_JP_FlameReturn", "TF_JP_FlameReturn", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_JP_FlameTouch", "TF_JP_FlameTouch", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_JP_LevelUp", "TF_JP_LevelUp", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_JP_Winner", "TF_JP_Winner", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_JPTower_Loop", "TF_JPTower_Loop", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_JPTower_TransIn", "TF_JPTower_TransIn", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_JPTower_TransOut", "TF_JPTower_TransOut", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_ProgressiveClickBell", "TF_ProgressiveClickBell", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_QH_Ding", "TF_QH_Ding", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_TF_FG_LeadIn", "TF_FG_LeadIn", AssetType.Audio));
            amAssetConfig.AddFileToLoad(new AssetData("SND_QHR_5OAK", "QHR_5OAK", AssetType.Audio));
            
            // Until this call none of the entries above are in assetConfigs.
            assetConfigs.Add(amAssetConfig);
        }

        protected override void InitializeAssets()
        {
            // The base assets are set up first, then this game's fields.
            base.InitializeAssets();

            cl_TwinFire = GetCoordLoader("TwinFireCoords");
            ml_TwinFire = GetMathLoader("TwinFire96", false, false);

            // Each payline config is parsed from the text property of its text asset, so that
            // asset must be present under the exact name registered in InitAssetConfigs.
            pPaylines_Main = new PaylineConfigData(GetTextAsset("PaylineConfiguration_25_Lines_5x3_TwinFire").text);
            pPaylines_Mini = new PaylineConfigData(GetTextAsset("PaylineConfiguration_1_Line_3x3_TwinFire").text);

            // InitTextures fills the particle, composition and font fields, InitSymbols builds the
            // tile map arrays, and InitSounds fills the sample fields.
            InitTextures();
            InitSymbols();
            InitSounds();
        }

        /// <summary>
        /// Each lookup uses the "SND_"-prefixed key and goes through the override below, so every
        /// sample stored here has bUseNewSoundFunctionality set. Array slots follow the file number
        /// minus one, except pSamples_TF_HS_Vox, whose order is set by hand.
        /// </summary>
        private void InitSounds()
        {
            pSamples_gig_ant[0] = GetPhantomSample("SND_gig_ant1");
            pSamples_gig_ant[1] = GetPhantomSample("SND_gig_ant2");
            pSamples_gig_ant[2] = GetPhantomSample("SND_gig_ant3");
            pSample_Set4_AlarmBell = GetPhantomSample("SND_Set4_AlarmBell");
            pSamples_TF_BG_Ant[0] = GetPhantomSample("SND_TF_BG_Ant1");
            pSamples_TF_BG_Ant[1] = GetPhantomSample("SND_TF_BG_Ant2");
            pSamples_TF_BG_Ant[2] = GetPhantomSample("SND_TF_BG_Ant3");
            pSample_TF_BG_BigWin = GetPhantomSample("SND_TF_BG_BigWin");
            pSample_TF_BG_CreditRollup = GetPhantomSample("SND_TF_BG_CreditRollup");
            pSample_TF_BG_CreditRollupSnap = GetPhantomSample("SND_TF_BG_CreditRollupSnap");
            pSamples_TF_BG_HS_Hit[0] = GetPhantomSample("SND_TF_BG_HS_Hit1");
            pSamples_TF_BG_HS_Hit[1] = GetPhantomSample("SND_TF_BG_HS_Hit2");
            pSamples_TF_BG_HS_Hit[2] = GetPhantomSample("SND_TF_BG_HS_Hit3");
            pSamples_TF_BG_HS_Hit[3] = GetPhantomSample("SND_TF_BG_HS_Hit4");
            pSamples_TF_BG_HS_Hit[4] = GetPhantomSample("SND_TF_BG_HS_Hit5");
            pSamples_TF_BG_HS_Windup[0] = GetPhantomSample("SND_TF_BG_HS_Windup1");
            pSamples_TF_BG_HS_Windup[1] = GetPhantomSample("SND_TF_BG_HS_Windup2");
            pSamples_TF_BG_Reelspin[0] = GetPhantomSample("SND_TF_BG_Reelspin1");
            pSamples_TF_BG_Reelspin[1] = GetPhantomSample("SND_TF_BG_Reelspin2");
            pSamples_TF_BG_Reelspin[2] = GetPhantomSample("SND_TF_BG_Reelspin3");
            pSamples_TF_BG_Reelspin[3] = GetPhantomSample("SND_TF_BG_Reelspin4");
            pSamples_TF_BG_Reelspin[4] = GetPhantomSample("SND_TF_BG_Reelspin5");
            pSamples_TF_BG_Reelspin[5] = GetPhantomSample("SND_TF_BG_Reelspin6");
            pSamples_TF_BG_ReelStop[0] = GetPhantomSample("SND_TF_BG_ReelStop1");
            pSamples_TF_BG_ReelStop[1] = GetPhantomSample("SND_TF_BG_ReelStop2");
            pSamples_TF_BG_ReelStop[2] = GetPhantomSample("SND_TF_BG_ReelStop3");
            pSamples_TF_BG_ReelStop[3] = GetPhantomSample("SND_TF_BG_ReelStop4");
            pSamples_TF_BG_ReelStop[4] = GetPhantomSample("SND_TF_BG_ReelStop5");
            pSample_TF_Click = GetPhantomSample("SND_TF_Click");
            pSample_TF_FG_Credit_Stop = GetPhantomSample("SND_TF_FG_Credit_Stop");
            pSample_TF_FG_Credit_Sync = GetPhantomSample("SND_TF_FG_Credit_Sync");
            pSample_TF_FG_Loop = GetPhantomSample("SND_TF_FG_Loop");
            pSample_TF_FG_Touch = GetPhantomSample("SND_TF_FG_Touch");
            pSample_TF_FG_TransIn = GetPhantomSample("SND_TF_FG_TransIn");
            pSample_TF_FG_TransOut = GetPhantomSample("SND_TF_FG_TransOut");
            pSample_TF_FG_WaitLoop = GetPhantomSample("SND_TF_FG_WaitLoop");
            pSample_TF_GameIntro = GetPhantomSample("SND_TF_GameIntro");
            pSample_TF_HS_BonusTrigger = GetPhantomSample("SND_TF_HS_BonusTrigger");
            pSample_TF_HS_CreditRollupFixed = GetPhantomSample("SND_TF_HS_CreditRollupFixed");
            pSample_TF_HS_Intro = GetPhantomSample("SND_TF_HS_Intro");
            pSample_TF_HS_Loop = GetPhantomSample("SND_TF_HS_Loop");
            pSample_TF_HS_Outro = GetPhantomSample("SND_TF_HS_Outro");
            pSample_TF_HS_PaytableUp = GetPhantomSample("SND_TF_HS_PaytableUp");
            pSample_TF_HS_ReelSpin = GetPhantomSample("SND_TF_HS_ReelSpin");
            pSample_TF_HS_ReelStop = GetPhantomSample("SND_TF_HS_ReelStop");
            // Slot order here defines the meaning of each pSamples_TF_HS_Vox index for callers: 0
            // Blazing7s, 1 DiamondLine, 2 DoubleJackpot, 3 TrippleJackpot, 4 7xPay.
            pSamples_TF_HS_Vox[0] = GetPhantomSample("SND_TF_HS_Vox_Blazing7s");
            pSamples_TF_HS_Vox[1] = GetPhantomSample("SND_TF_HS_Vox_DiamondLine");
            pSamples_TF_HS_Vox[2] = GetPhantomSample("SND_TF_HS_Vox_DoubleJackpot");
            pSamples_TF_HS_Vox[3] = GetPhantomSample("SND_TF_HS_Vox_TrippleJackpot");
            pSamples_TF_HS_Vox[4] = GetPhantomSample("SND_TF_HS_Vox_7xPay");
            pSample_TF_JP_FlameReturn = GetPhantomSample("SND_TF_JP_FlameReturn");
            pSample_TF_JP_FlameTouch = GetPhantomSample("SND_TF_JP_FlameTouch");
            pSample_TF_JP_LevelUp = GetPhantomSample("SND_TF_JP_LevelUp");
            pSample_TF_JP_Winner = GetPhantomSample("SND_TF_JP_Winner");
            pSample_TF_JPTower_Loop = GetPhantomSample("SND_TF_JPTower_Loop");
            pSample_TF_JPTower_TransIn = GetPhantomSample("SND_TF_JPTower_TransIn");
            pSample_TF_JPTower_TransOut = GetPhantomSample("SND_TF_JPTower_TransOut");
            pSample_TF_ProgressiveClickBell = GetPhantomSample("SND_TF_ProgressiveClickBell");
            pSample_TF_QH_Ding = GetPhantomSample("SND_TF_QH_Ding");
            pSample_TF_FG_LeadIn = GetPhantomSample("SND_TF_FG_LeadIn");
            pSample_QHR_5OAK = GetPhantomSample("SND_QHR_5OAK");
        }

        /// <summary>
        /// Runs in a fixed order: it fetches the particle systems, then the compositions and fonts,
        /// then replaces composition layers with particle sprites. Particle systems must exist
        /// before the attachments at the end clone them, and each composition must be fetched
        /// before its layers are replaced or disabled.
        /// </summary>
        private void InitTextures()
        {
            //INITIALIZE THE PARTICLE SYSTEMS

            pParticle_BigHugeWin_FlameBall = GetNewParticleSystem("Over_BigHugeWin_FlameBall");
            // Every name fetched here was registered as a NewPhantomParticleSystem entry in
            // InitAssetConfigs.
            pParticle_FiveOfAKind = GetNewParticleSystem("Over_FiveOfAKind");
            pParticle_FiveOfAKind_FlameBallTrail = GetNewParticleSystem("Over_FiveOfAKind_FlameBallTrail");
            pParticle_Congrats_In_BlueBall = GetNewParticleSystem("Congrats_In_BlueBall");
            pParticle_Congrats_In_RedBall = GetNewParticleSystem("Congrats_In_RedBall");
            pParticle_Congrats_In = GetNewParticleSystem("Congrats_In");
            pParticle_Congrats_Out = GetNewParticleSystem("Congrats_Out");
            pParticle_Bkg = GetNewParticleSystem("FgBgFire");
            pParticle_Over_FreeGames = GetNewParticleSystem("Over_FreeGames");
            pParticle_Over_JackpotTower = GetNewParticleSystem("Over_JackpotTower");
            pParticle_SunExplodeFreegames = GetNewParticleSystem("SunExplode_FreeGames");
            pParticle_SunExplode_JackpotTower = GetNewParticleSystem("SunExplode_JackpotTower");
            pParticle_LadderBall_Blue_Loop = GetNewParticleSystem("Over_FlameBallLoop_Blue");
            pParticle_LadderBall_Blue_A = GetNewParticleSystem("Over_FlameBallFlare_A_Blue");
            pParticle_LadderBall_Blue_B = GetNewParticleSystem("Over_FlameBallFlare_B_Blue");
            pParticle_LadderBall_Blue_Smoke = GetNewParticleSystem("Over_FlameBallSmoke_Blue");
            pParticle_LadderBall_Red_Loop = GetNewParticleSystem("Over_FlameBallLoop_Orange");
            pParticle_LadderBall_Red_A = GetNewParticleSystem("Over_FlameBallFlare_A_Orange");
            pParticle_LadderBall_Red_B = GetNewParticleSystem("Over_FlameBallFlare_B_Orange");
            pParticle_LadderBall_Red_Smoke = GetNewParticleSystem("Over_FlameBallSmoke_Orange");

            pParticle_CoinBurst = GetNewParticleSystem("CoinToss");
            // Of the particle systems fetched here, only the coin burst is set to loop directly.
            pParticle_CoinBurst.SetLoopFlag(true);
            pParticle_Sym_B = GetNewParticleSystem("Sym_B_Flames");
            pParticle_Sym_C = GetNewParticleSystem("Sym_C_Flames");
            pParticle_Sym_D = GetNewParticleSystem("Sym_D_Flames");
            pParticle_Sym_E = GetNewParticleSystem("Sym_E_Flames");
            pParticle_Sym_QuickHit = GetNewParticleSystem("Sym_QuickHit_Sparkles");
            pParticle_Sym_FreeGames = GetNewParticleSystem("Sym_FreeGames_Jackpot_Bonus_Sparkles");
            pParticle_Sym_Wild_Flame = GetNewParticleSystem("Sym_Wild_Flames");
            pParticle_Sym_Wild_Sparkle = GetNewParticleSystem("Sym_Wild_Sparkles");

            pParticle_GiG_FlamesLeft = GetNewParticleSystem("Logo_FireLeft");
            pParticle_GiG_FlamesRight = GetNewParticleSystem("Logo_FireRight");

            //LADDER FIRE
            for (int nLadderFireIter = 0; nLadderFireIter < CONST_NUM_LADDERFIRE; ++nLadderFireIter)
            {
                // Builds the same names as the registration loop, so slot i of each array holds
                // the level i + 1 system, for example "LadderFireWinner" slot 8 holds
                // "LadderFiire_Winner_lvl_9".
                pParticles_LadderFireTop[nLadderFireIter] = GetNewParticleSystem(CONST_STR_LADDERFIRE_TOP_PREFIX + (nLadderFireIter + 1).ToString());
                pParticles_LadderFireSide[nLadderFireIter] = GetNewParticleSystem(CONST_STR_LADDERFIRE_SIDE_PREFIX + (nLadderFireIter + 1).ToString());
                pParticles_LadderFireWinner[nLadderFireIter] = GetNewParticleSystem(CONST_STR_LADDERFIRE_WINNER_PREFIX + (nLadderFireIter + 1).ToString());
            }

            //INITIALIZE THE AFTER EFFECTS
            pAEComp_BG_Background = GetAeComposition("BG_Bkg_AECompData");
            // Both background compositions get red on layer 0 and blue on layer 1. Their layer 2
            // is later replaced with the shared background fire particle sprite.
            pAEComp_BG_Background.SetColorForLayer(0, _BG_REDCOLOR);
            pAEComp_BG_Background.SetColorForLayer(1, _BG_BLUECOLOR);
            pAEComp_FS_Background = GetAeComposition("FG_Bkg_AECompData");
            pAEComp_FS_Background.SetColorForLayer(0, _BG_REDCOLOR);
            pAEComp_FS_Background.SetColorForLayer(1, _BG_BLUECOLOR);
            pAEComp_GiGReel_Top = GetAeComposition("Reel_Top_AECompData");
            pAEComp_GiGReel_Top_Mini = GetAeComposition("Reel_Top_Mini_AECompData");
            pAEComp_GiG_Blackout = GetAeComposition("Reel_Bkg_Blackout_AECompData");
            pAEComp_GiG_WinBar = GetAeComposition("Reel_WinBar_AECompData");
            pAEComp_GiG_Payline_Single = GetAeComposition("Reel_01_payline_AECompData");
            pAEComp_GiG_Payline_Diamond = GetAeComposition("Reel_02_payline_AECompData");
            pAEComp_Ladder_Font = GetAeComposition("Ladder_FramesFonts_AECompData");
            pAEComp_Ladder_Fireballs[0] = GetAeComposition("Ladder_FireballRedRight_AECompData");
            pAEComp_Ladder_Fireballs[1] = GetAeComposition("Ladder_FireballBlueLeft_AECompData");
            pAEComp_FS_Intro = GetAeComposition("Overlay_FGCredits_AECompData");
            pAEComp_TouchToStart_Loop = GetAeComposition("Overlay_PressToStartLoop_AECompData");
            // Looping compositions set in this method: the touch-to-start loop, the
            // congratulations loop, choose-a-flame, all ten ladder levels, the up arrow flash and
            // both backgrounds.
            pAEComp_TouchToStart_Loop.SetLoopFlag(true);

            pAEComp_TouchToStart_Out = GetAeComposition("Overlay_PressToStartOut_AECompData");
            pAEComp_Congrats_In = GetAeComposition("Overlay_CongratulationsIn_AECompData");
            pAEComp_Congrats_Loop = GetAeComposition("Overlay_CongratulationsLoop_AECompData");
            pAEComp_Congrats_Loop.SetLoopFlag(true);
            pAEComp_Retrigger = GetAeComposition("Overlay_MoreFG_AECompData");

            pAEComp_FiveOfKind = GetAeComposition("Overlay_5Kind_AECompData");
            pAEComp_BigWin = GetAeComposition("Overlay_BigWin_AECompData");
            pAEComp_HugeWin = GetAeComposition("Overlay_HugeWin_AECompData");
            
            // Slot numbers match the InitSymbols name table; for example, slot 15 is
            // "Sym_TowerJackpot" there and is filled here from "Sym_JackpotTower_AECompData".
            pAEComp_Symbols[0] = GetAeComposition("Sym_Wild_AECompData");
            pAEComp_Symbols[1] = GetAeComposition("Sym_A_AECompData");
            pAEComp_Symbols[2] = GetAeComposition("Sym_B_AECompData");
            pAEComp_Symbols[3] = GetAeComposition("Sym_C_AECompData");
            pAEComp_Symbols[6] = GetAeComposition("Sym_F_AECompData");
            pAEComp_Symbols[8] = GetAeComposition("Sym_QuickHit_AECompData");
            pAEComp_Symbols[14] = GetAeComposition("Sym_FreeGames_AECompData");
            pAEComp_Symbols[15] = GetAeComposition("Sym_JackpotTower_AECompData");
            pAEComp_Symbols[16] = GetAeComposition("Sym_Bonus_AECompData");
            // Layer 0 is tinted red for the free games and jackpot tower symbols and blue for the
            // bonus symbol; the landing compositions below get the same colors.
            pAEComp_Symbols[14].SetColorForLayer(0, _SYMBOL_RED);
            pAEComp_Symbols[15].SetColorForLayer(0, _SYMBOL_RED);
            pAEComp_Symbols[16].SetColorForLayer(0, _SYMBOL_BLUE);
            
            pAEComp_Landing_Bonus = GetAeComposition("Sym_Bonus_Anticipation_AECompData");
            pAEComp_Landing_FreeGames = GetAeComposition("Sym_FreeGames_Anticipation_AECompData");
            pAEComp_Landing_JackpotTower = GetAeComposition("Sym_JackpotTower_Anticipation_AECompData");
            pAEComp_Landing_QuickHit = GetAeComposition("Sym_QuickHit_Anticipation_AECompData");
            // The landing compositions are separate objects from pAEComp_Symbols, so each needs
            // its own tint.
            pAEComp_Landing_FreeGames.SetColorForLayer(0, _SYMBOL_RED);
            pAEComp_Landing_JackpotTower.SetColorForLayer(0, _SYMBOL_RED);
            pAEComp_Landing_Bonus.SetColorForLayer(0, _SYMBOL_BLUE);

            pAEComp_JackpotTowerIntro = GetAeComposition("Overlay_JackpotTower_AECompData");
            pAEComp_FreeGamesIntro = GetAeComposition("Overlay_FreeGames_FullComp_AECompData");
            pAEComp_ChooseAFlame = GetAeComposition("Overlay_ChooseFlame_AECompData");
            pAEComp_ChooseAFlame.SetLoopFlag(true);

            // Slot 0 gets file 03, and slots 1 and 2 get files 01 and 02.
            pAEComp_InfoBanners[0] = GetAeComposition("Info_03_AECompData");
            pAEComp_InfoBanners[1] = GetAeComposition("Info_01_AECompData");
            pAEComp_InfoBanners[2] = GetAeComposition("Info_02_AECompData");

            pAEComp_WinnerBanner = GetAeComposition("Overlay_Winner_AECompData");

            for (int nIter = 0; nIter < CONST_NUM_LADDER_LEVELS; ++nIter)
            {
                // Every ladder level is looped as soon as it is fetched, so callers never need to
                // set the flag themselves.
                pAEComp_Ladder_Level[nIter] = GetAeComposition(CONST_STR_LADDER_LEVEL_PREFIX + nIter.ToString() + CONST_STR_AE_POST);
                pAEComp_Ladder_Level[nIter].SetLoopFlag(true);
            }

            for (int nIter = 0; nIter < CONST_NUM_GIG; ++nIter)
            {
                pAEComps_GiGPays[nIter] = GetAeComposition(CONST_STR_GIG_PAYS_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST);
                pAEComp_GiGReel_Bot[nIter] = GetAeComposition(CONST_STR_GIG_REELS_BOT_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST);
                pAEComp_GiGReel_Logo[nIter] = GetAeComposition(CONST_STR_GIG_REELS_LOGO_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST);
                // Each slot gets the result of its own GetAeComposition call with this one name.
                pAEComp_GiGReel_Bot_Mini[nIter] = GetAeComposition("Sym_MiniReel_Back_AECompData");
                
                pAEComps_MiniGiGReels[nIter] = GetAeComposition(CONST_STR_GIG_REELS_SYM_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST);
                pAEComps_MiniGiGReels_Landing[nIter] = GetAeComposition(CONST_STR_GIG_REELS_SYM_LANDING_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST);
            }

            for (int nIter = 0; nIter < CONST_NUM_TOWER_AWARDS; ++nIter)
            {
                pAEComp_Tower_Up[nIter] = GetAeComposition(CONST_STR_TOWER_AWARD_PREFIX + (nIter + 1).ToString() + CONST_STR_AE_POST);
                // Writes to nIter + 1, so the four collect files fill slots 1–4 and leave slot 0
                // for "Overlay_Collect_AECompData", assigned after the banner loop.
                pAEComp_Tower_UpAndCollect[nIter + 1] = GetAeComposition(CONST_STR_TOWER_AWARD_PREFIX + (nIter + 1).ToString() + CONST_STR_TOWER_COLLECT_SUFFIX + CONST_STR_AE_POST);

            }

            for (int nIter = 0; nIter < CONST_NUM_QH_SCATTER_BANNER; ++nIter)
            {
                // Same name rule as the registration loop: slot i loads level i + 5.
                pAEComp_QHScatter_Banners[nIter] = GetAeComposition(CONST_STR_QH_SCATTER_BANNER_PREFIX + (nIter + CONST_NUM_QH_SCATTER_BANNER).ToString() + CONST_STR_AE_POST);
            }

            // Fills the one slot of pAEComp_Tower_UpAndCollect that the tower loop skips.
            pAEComp_Tower_UpAndCollect[0] = GetAeComposition("Overlay_Collect_AECompData");
            pAEComp_Tower_UpArrowFlash = GetAeComposition("Overlay_UpSelection_AECompData");
            pAEComp_Tower_UpArrowFlash.SetLoopFlag(true);

            // All font lookups use the "Fonts1" atlas and a glyph name prefix.
            pFont_GiGHelp = GetPhantomFont("Fonts1", "ReelCreditFont_");
            pFont_GiGCredit = GetPhantomFont("Fonts1", "GiGfont_");
            pFont_Tally = GetPhantomFont("Fonts1", "tallyFont_");
            pFont_TowerBtm = GetPhantomFont("Fonts1", "LadderTallyBtm_");
            pFont_TowerTop = GetPhantomFont("Fonts1", "LadderTally_");

            // ATTACH PARTICLE CLONES TO THE AE COMPOSITION LAYER
            //YOU HAVE TO CLONE THEM BECAUSE OTHERWISE THE AE COMPS WILL ALL DRAW THE SAME PARTICLES

            // Congrats_In
            pAEComp_Congrats_In.SetAttachedLayersToAnimateSimultaneously(true);
            // Layers 4, 3 and 0 of the congratulations-in composition get clones of the blue ball,
            // red ball and main congrats particle systems, in that order.
            pAEComp_Congrats_In.ReplaceLayerWithPhantomSprite(4, PhantomSpriteFactory.CreateParticleSprite(pParticle_Congrats_In_BlueBall.Clone(), _CENTER, 1.0f, true, true));
            pAEComp_Congrats_In.ReplaceLayerWithPhantomSprite(3, PhantomSpriteFactory.CreateParticleSprite(pParticle_Congrats_In_RedBall.Clone(), _CENTER, 1.0f, true, true));
            pAEComp_Congrats_In.ReplaceLayerWithPhantomSprite(0, PhantomSpriteFactory.CreateParticleSprite(pParticle_Congrats_In.Clone(), _CENTER, 1.0f, true, true));

            // Overlay_FiveOfKind
            pAEComp_FiveOfKind.SetAttachedLayersToAnimateSimultaneously(true);
            // Layers 11 and 13 get clones of the five-of-a-kind burst and its flame ball trail.
            // These two are the only sprites in this method created with false as the fourth
            // argument.
            pAEComp_FiveOfKind.ReplaceLayerWithPhantomSprite(11, PhantomSpriteFactory.CreateParticleSprite(pParticle_FiveOfAKind.Clone(), _CENTER, 1.0f, false, true));
            pAEComp_FiveOfKind.ReplaceLayerWithPhantomSprite(13, PhantomSpriteFactory.CreateParticleSprite(pParticle_FiveOfAKind_FlameBallTrail.Clone(), _CENTER, 1.0f, false, true));

            //Overlay_BigWin
            pAEComp_BigWin.SetAttachedLayersToAnimateSimultaneously(true);
            // Big and huge win each get their own clone of the same flame ball system on layer 1.
            pAEComp_BigWin.ReplaceLayerWithPhantomSprite(1, PhantomSpriteFactory.CreateParticleSprite(pParticle_BigHugeWin_FlameBall.Clone(), _CENTER, 1.0f, true, true));

            //Overlay_HugeWin
            pAEComp_HugeWin.SetAttachedLayersToAnimateSimultaneously(true);
            pAEComp_HugeWin.ReplaceLayerWithPhantomSprite(1, PhantomSpriteFactory.CreateParticleSprite(pParticle_BigHugeWin_FlameBall.Clone(), _CENTER, 1.0f, true, true));

            //Ladder_FramesFonts
            pAEComp_Ladder_Font.SetAttachedLayersToAnimateSimultaneously(true);

            //BG_Bkg
            pAEComp_BG_Background.SetLoopFlag(true);
            pAEComp_BG_Background.SetAttachedLayersToAnimateSimultaneously(true);
            // Unlike the other attachments, this passes pParticle_Bkg itself rather than a clone,
            // and the free games background below receives the same instance.
            pAEComp_BG_Background.ReplaceLayerWithPhantomSprite(2, PhantomSpriteFactory.CreateParticleSprite(pParticle_Bkg, _CENTER, 1.0f, true, true));

            //FG_Bkg
            pAEComp_FS_Background.SetLoopFlag(true);
            pAEComp_FS_Background.SetAttachedLayersToAnimateSimultaneously(true);
            pAEComp_FS_Background.ReplaceLayerWithPhantomSprite(2, PhantomSpriteFactory.CreateParticleSprite(pParticle_Bkg, _CENTER, 1.0f, true, true));

            //Overlay_JackpotTower
            pAEComp_JackpotTowerIntro.SetAttachedLayersToAnimateSimultaneously(true);
            // Layers 0 and 13 of the jackpot tower intro get clones of the tower particles and the
            // sun explosion.
            pAEComp_JackpotTowerIntro.ReplaceLayerWithPhantomSprite(0, PhantomSpriteFactory.CreateParticleSprite(pParticle_Over_JackpotTower.Clone(), _CENTER, 1.0f, true, true));
            pAEComp_JackpotTowerIntro.ReplaceLayerWithPhantomSprite(13, PhantomSpriteFactory.CreateParticleSprite(pParticle_SunExplode_JackpotTower.Clone(), _CENTER, 1.0f, true, true));

            //Overlay_FreeGames_FullComp
            pAEComp_FreeGamesIntro.SetAttachedLayersToAnimateSimultaneously(true);
            // Layers 0 and 2 of the free games intro get clones of the free games particles and
            // the sun explosion.
            pAEComp_FreeGamesIntro.ReplaceLayerWithPhantomSprite(0, PhantomSpriteFactory.CreateParticleSprite(pParticle_Over_FreeGames.Clone(), _CENTER, 1.0f, true, true));
            pAEComp_FreeGamesIntro.ReplaceLayerWithPhantomSprite(2, PhantomSpriteFactory.CreateParticleSprite(pParticle_SunExplodeFreegames.Clone(), _CENTER, 1.0f, true, true));

            // The literal 2 matches the two slots of pAEComp_Ladder_Fireballs.
            for (int nIter = 0; nIter < 2; ++nIter)
            {
                pAEComp_Ladder_Fireballs[nIter].SetAttachedLayersToAnimateSimultaneously(true);
                // Slot 0, the red right-hand fireball, gets the orange loop clone, and slot 1, the
                // blue left-hand fireball, gets the blue loop clone, both on layer 3.
                pAEComp_Ladder_Fireballs[nIter].ReplaceLayerWithPhantomSprite(3, PhantomSpriteFactory.CreateParticleSprite(nIter == 0 ? pParticle_LadderBall_Red_Loop.Clone() : pParticle_LadderBall_Blue_Loop.Clone(), _CENTER, 1.0f, true, true));
            }

            pAEComp_Symbols[0].SetAttachedLayersToAnimateSimultaneously(true);
            // Layers disabled on symbol compositions: wild 5 and 1, B and C 9, QuickHit 19, free
            // games 14, jackpot tower 12 and bonus 13.
            pAEComp_Symbols[0].SetLayerDisabled(5, true);
            pAEComp_Symbols[0].SetLayerDisabled(1, true);
            pAEComp_Symbols[2].SetAttachedLayersToAnimateSimultaneously(true);
            pAEComp_Symbols[2].SetLayerDisabled(9, true);
            pAEComp_Symbols[3].SetAttachedLayersToAnimateSimultaneously(true);
            pAEComp_Symbols[3].SetLayerDisabled(9, true);
            pAEComp_Symbols[8].SetAttachedLayersToAnimateSimultaneously(true);
            pAEComp_Symbols[8].SetLayerDisabled(19, true);
            // The three scatter-style symbols get only a disabled layer here. Their layer 0 tint
            // was set right after they were fetched.
            pAEComp_Symbols[14].SetLayerDisabled(14, true);
            pAEComp_Symbols[15].SetLayerDisabled(12, true);
            pAEComp_Symbols[16].SetLayerDisabled(13, true);

            // Gives the first layer to replace on each reel's logo. It needs one entry per reel,
            // so its length must match CONST_NUM_GIG.
            int[] annFlameStarts = new int[5] { 5, 5, 5, 5, 4 };
            for(int nIter = 0; nIter < CONST_NUM_GIG; ++nIter)
            {
                pAEComp_GiGReel_Logo[nIter].SetAttachedLayersToAnimateSimultaneously(true);
                for(int nLayerIter = 0; nLayerIter < 4; ++nLayerIter)
                {
                    // Replaces four layers per logo: the first two get right-hand flame clones and
                    // the next two left-hand ones. For reel 0 that is layers 5 and 6 right, 7 and
                    // 8 left; for reel 4 it is layers 4 and 5 right, 6 and 7 left.
                    pAEComp_GiGReel_Logo[nIter].ReplaceLayerWithPhantomSprite(annFlameStarts[nIter] + nLayerIter, PhantomSpriteFactory.CreateParticleSprite(nLayerIter < 2 ? pParticle_GiG_FlamesRight.Clone() : pParticle_GiG_FlamesLeft.Clone(), _CENTER, 1.0f, true, true));
                }
            }
        }
        
        /// <summary>
        /// Builds the base and free games tile map arrays from one 53-name table. Symbols that have
        /// a composition in pAEComp_Symbols get null here, so between the two arrays each index
        /// from 0 to 16 ends up with exactly one of a tile map or a composition.
        /// </summary>
        private void InitSymbols()
        {
            // Index is the symbol number used by both tile map arrays and by pAEComp_Symbols.
            // Names may repeat: "miniReel_Sym_blank" appears at 17, 23, 29–32, 39 and 46, and each
            // index still gets its own tile maps. Because the array has an explicit size, C#
            // rejects any initializer count other than 53, so adding a symbol also means changing
            // the three other 53s below.
            var strsFileNames = new string[53]{
            "Sym_Wild",//0
            "Sym_A",//1
            "Sym_B",//2
            "Sym_C",//3
            "Sym_D",//4
            "Sym_E",//5
            "Sym_F",//6
            "Sym_G",//7
            "Sym_QuickHit",//8
            "Sym_Reel_01",//9
            "Sym_Reel_02",//10
            "Sym_Reel_03",//11
            "Sym_Reel_04",//12
            "Sym_Reel_05",//13
            "Sym_FreeGames",//14
            "Sym_TowerJackpot",//15
            "Sym_Scatter_Bonus",//16
            "miniReel_Sym_blank",//17
			"miniReel_Sym_jackpotBar",//18
			"miniReel_Sym_5bar",//19
			"miniReel_Sym_1blz7",//20
			"miniReel_Sym_2blz7",//21
			"miniReel_Sym_3blz7",//22
            "miniReel_Sym_blank",//23
			"miniReel_Sym_1bar",//24
			"miniReel_Sym_2bar",//25
			"miniReel_Sym_3bar",//26
			"miniReel_Sym_red7",//27
			"miniReel_Sym_blz7_diamond",//28
            "miniReel_Sym_blank",//29
			"miniReel_Sym_blank",//30
			"miniReel_Sym_blank",//31
			"miniReel_Sym_blank",//32
			"miniReel_Sym_jackpotBar",//33
			"miniReel_Sym_5bar",//34
			"miniReel_Sym_1blz7",//35
			"miniReel_Sym_2blz7",//36
			"miniReel_Sym_3blz7",//37
			"miniReel_Sym_dblJackpot",//38
            "miniReel_Sym_blank",//39
			"miniReel_Sym_jackpotBar",//40
			"miniReel_Sym_5bar",//41
			"miniReel_Sym_1blz7",//42
			"miniReel_Sym_2blz7",//43
			"miniReel_Sym_3blz7",//44
			"miniReel_tripleJackpot_Sym_AA_trplJackpot",//45
            "miniReel_Sym_blank",//46
			"miniReel_Sym_cherry",//47
			"miniReel_Sym_1bar",//48
			"miniReel_Sym_2bar",//49
			"miniReel_Sym_3bar",//50
			"miniReel_Sym_blz7",//51
			"miniReel_Sym_7xPays"//52
            };
            // These new arrays replace whatever the fields held before, and their size must match
            // the name table.
            pAnims_BaseSymbols = new AnimatingTileMap[53];
            pAnims_FreeSymbols = new AnimatingTileMap[53];
            for (int nSymbolIter = 0; nSymbolIter < 53; ++nSymbolIter)
            {
                // A slot is skipped only when all three tests fail. For example, 6 is not in {4,
                // 5, 7}, not in 9–13 and below 17, so it gets null; 5 passes the first test and is
                // loaded as "Sym_E"; 20 passes the last and is loaded as "miniReel_Sym_1blz7".
                if (!DidWeCutTheAECompForThisSymbol(nSymbolIter) && !(nSymbolIter >= 9 && nSymbolIter <= 13) && !(nSymbolIter >= 17))
                {
                    pAnims_BaseSymbols[nSymbolIter] = null;
                    pAnims_FreeSymbols[nSymbolIter] = null;
                    continue;
                }
                // Base and free games arrays each get their own AnimatingTileMap, built from a
                // separate GetPhantomTileMap call with the same single-name array. The three zero
                // arguments and null are passed as they stand, with the last argument set to
                // _STANDARD_FRAMERATE.
                pAnims_BaseSymbols[nSymbolIter] = new AnimatingTileMap(GetPhantomTileMap(new string[1] { strsFileNames[nSymbolIter] }), null, 0, 0, 0, _STANDARD_FRAMERATE);
                pAnims_FreeSymbols[nSymbolIter] = new AnimatingTileMap(GetPhantomTileMap(new string[1] { strsFileNames[nSymbolIter] }), null, 0, 0, 0, _STANDARD_FRAMERATE);
            }
        }
        
        /// <summary>
        /// Returns true only for 4, 5 and 7, the three symbols below 9 that get tile maps.
        /// InitTextures leaves these slots of pAEComp_Symbols null.
        /// </summary>
        private bool DidWeCutTheAECompForThisSymbol(int nSymbol)
        {
            return (nSymbol == 4 || nSymbol == 5 || nSymbol == 7);
        }

        /// <summary>
        /// Public, so every sample fetched through this map gets the flag, including those fetched
        /// by callers outside this class, not only the ones in InitSounds.
        /// </summary>
        public override PhantomSample GetPhantomSample(string sSoundName)
        {
            PhantomSample newSample = base.GetPhantomSample(sSoundName);
            // Set on the object returned by the base lookup; a null from that lookup would throw a
            // NullReferenceException here.
            newSample.bUseNewSoundFunctionality = true;
            return newSample;
        }
    }

}
