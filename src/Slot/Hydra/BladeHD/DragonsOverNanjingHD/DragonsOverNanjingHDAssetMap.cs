/*
 * Builds every asset for one slot game from a single bundle, in two phases. InitAssetConfigs only
 * registers what the bundle must load: JSON texture sets, a font file, two text documents, 84 AE
 * composition data files and the audio clips. InitializeAssets later looks each one up by the same
 * names and stores it in the public fields the game code reads. The AE composition name list is
 * state shared by both phases: AddAECompsToConfig fills aeComptTextFileNames in the first, and
 * SetupAEComps indexes it in the second. Several arrays share one index order, such as the six
 * dragon colours and the sixteen base symbols.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.BladeHD.DragonsOverNanjingHD;

using UnityEngine;

/// <summary>
/// Defines assets for "Dragons Over Nanjing"
/// </summary>
public class DragonsOverNanjingHDAssetMap : AssetMap
{
    /// <summary>
    /// These two names are each used twice, once to register the text file in InitAssetConfigs and
    /// once to build its loader in SetupLoaders, so the load request and the lookup always name the
    /// same asset.
    /// </summary>
    const string _DOC_MATH   = "DragonsOverNanjing96";
    const string _DOC_COORDS = "DON_Coords";

    /// <summary>
    /// First frame of the fly-in part of each combined dragon composition. SetupAEComps plays
    /// frames 0 to 29 as the hit animation and frame 30 to the last frame as the fly-in.
    /// </summary>
    const int _FRAME_TO_SPLIT_DRAGON_IN_ANIM = 30;

    public PhantomTexture      pTexture_WS_MiniReelFrame;
    public PhantomTexture      pTexture_WS_INF_Text_Pays;
    public PhantomTexture      pTexture_WS_SYM_Shadow;
    public PhantomTexture      pTexture_WS_INF_Text_BonusTriggerd;
    public PhantomTexture      pTexture_WS_INF_Text_FreeSpinsAwarded;
    public PhantomTexture      pTexture_WS_INF_Text_Touch2Start;
    public PhantomTexture      pTexture_GrayScale_WildDrg_Background;
    /// <summary>
    /// Six entries, filled in SetupTextures in the order red, blue, green, purple, aqua, gold.
    /// aeComp_Dragon_FlyIn and aeComp_Dragon_HitAnim use the same colour order, so one index picks
    /// a matching glow and dragon animation.
    /// </summary>
    public PhantomTexture[]    pTexture_SYM_Overlay_Dragonglows;

    public PhantomTileMap      pTilemap_WS_miniReelTextTextures;

    public PhantomFont         pFont_ProgressiveRed;

    /// <summary>
    /// 21 entries. Indices 0 to 19 are single-tile grey symbol maps, and index 20 is built without
    /// a tile map for the collapsed symbol.
    /// </summary>
    public AnimatingTileMap[]     pAnim_Grey_Static_Symbols;
    /// <summary>
    /// 16 entries in the same symbol order as the first 16 grey entries and the first 16 AE
    /// compositions, ending with the bonus symbol at index 15.
    /// </summary>
    public AnimatingTileMap[]     pAnim_WS_MiniSymbols;

    public string[]               aeComptTextFileNames;
    /// <summary>
    /// One composition per name in aeComptTextFileNames, at the same index. After SetupAEComps,
    /// entries 37 to 42 keep only their fly-in frame range.
    /// </summary>
    public AnimatingAEComposition[]    aeCompAnimations;
    /// <summary>
    /// Both arrays are indexed 0 to 5 by dragon colour and hold clones of compositions 37 to 42.
    /// The hit clone is copied before the fly-in range is set on the shared composition, so the two
    /// arrays play different frames of the same data.
    /// </summary>
    public AnimatingAEComposition[]    aeComp_Dragon_FlyIn;
    public AnimatingAEComposition[]    aeComp_Dragon_HitAnim;

    // BG/WS/BONUS Sounds
    public PhantomSample       pSample_Intro;
    public PhantomSample[]     pSample_Bonus_Trigs;
    public PhantomSample[]     pSample_Drg_Hits;
    public PhantomSample       pSample_Drg_Fly_In_Out;
    public PhantomSample       pSample_DrgBoost_ReSpin_Loop;
    public PhantomSample       pSample_DrgBoost_Loop_Lvl2;
    public PhantomSample[]     pSample_ReSpinDragon_Hits;
    public PhantomSample       pSample_Cymbal_Crash;
    public PhantomSample       pSample_DrgBoost_ReSpinLvl3;
    public PhantomSample       pSample_DrgBoost_ReSpin_No_Hit;
    public PhantomSample       pSample_DrgBoost_ReSpin_Hit_All;

    // CELEBRATION MUSIC
    public PhantomSample      pSample_Higher_Progressive_Award_SoundEffect;
    public PhantomSample      pSample_Progressive_Award_Top;
    public PhantomSample      pSample_Progressive_Award_High;
    public PhantomSample      pSample_Progressive_Award_Med;
    public PhantomSample      pSample_Higher_Progressive_Fireworks;
    public PhantomSample      pSample_Higher_Progressive_Whistle;

    //TIMED GAME
    public PhantomSample      pSample_Press_TouchToStart;

    // FREE SPIN STUFF
    public PhantomSample      pSample_FS_Music;
    public PhantomSample[]    pSample_FS_Bonus_Trigs;
    public PhantomSample      pSample_FS_Bangup;
    public PhantomSample      pSample_FS_Stinger;
    public PhantomSample      pSample_BonusTRANSOut;

    public CoordLoader        coordLoader;
    public MathLoader         mathLoader;

    public DragonsOverNanjingHDAssetMap(Atlas atlas) : base(atlas) {}

    /// <summary>
    /// Only registers load requests; nothing is resolved here. The base registrations are added
    /// first, and this bundle's config is appended after them.
    /// </summary>
    protected override void InitAssetConfigs()
    {
        base.InitAssetConfigs();

        AssetConfig assetConfigFromBundle = new AssetConfig("DragonsOverNanjingHD.unity3d");

        AssetMapHelper.AddJsonFilesToAssetConfig(assetConfigFromBundle, "Alpha", 1);
        AssetMapHelper.AddJsonFilesToAssetConfig(assetConfigFromBundle, "NonAlpha", 1);

        assetConfigFromBundle.AddFileToLoad(new JsonAssetData("Fonts1"));

        // The two text documents requested here are parsed in SetupLoaders through the same
        // constants.
        assetConfigFromBundle.AddFileToLoad(new AssetData(_DOC_MATH, AssetType.Text));
        assetConfigFromBundle.AddFileToLoad(new AssetData(_DOC_COORDS, AssetType.Text));

        // Besides registering the compositions, this fills aeComptTextFileNames, which
        // SetupAEComps later indexes. The config phase must therefore run before InitializeAssets
        // for those names to exist.
        AddAECompsToConfig(assetConfigFromBundle);
        AddSoundsToConfig(assetConfigFromBundle);

        assetConfigs.Add(assetConfigFromBundle);
    }

    /// <summary>
    /// Every sample looked up through this map, including each one in SetupSounds, comes back with
    /// bUseNewSoundFunctionality already set. Callers get the flag without setting it themselves.
    /// </summary>
    public override PhantomSample GetPhantomSample(string sSoundName)
    {
        PhantomSample pSample = base.GetPhantomSample(sSoundName);
        pSample.bUseNewSoundFunctionality = true;
        return pSample;
    }

    /// <summary>
    /// Turns the assets registered in InitAssetConfigs into the public fields, with each Setup
    /// method filling its own group. SetupAEComps depends on aeComptTextFileNames from the config
    /// phase.
    /// </summary>
    protected override void InitializeAssets()
    {
        base.InitializeAssets();
        SetupAEComps();
        SetupTextures();
        SetupSymbols();
        SetupSounds();
        SetupLoaders();
        SetupFonts();
    }

    void SetupTextures()
    {
        pTexture_WS_INF_Text_BonusTriggerd    = GetPhantomTextureFromJSON("PLT_BONUSTRIGws");
        pTexture_WS_INF_Text_FreeSpinsAwarded = GetPhantomTextureFromJSON("PLT_FREESPIN_TRIGGEREDws");
        pTexture_WS_INF_Text_Touch2Start      = GetPhantomTextureFromJSON("PLT_TOUCHTOSTARTws");
        pTexture_WS_MiniReelFrame             = GetPhantomTextureFromJSON("PaylineBoxTexture");
        pTexture_WS_INF_Text_Pays             = GetPhantomTextureFromJSON("PLT_PAYS_textws");
        pTexture_WS_SYM_Shadow                = GetPhantomTextureFromJSON("SYM_XX_ShadowBox");
        pTexture_GrayScale_WildDrg_Background = GetPhantomTextureFromJSON("SYM_XX_BonusDrag_Back");

        // Builds one tile map from three named textures instead of three separate texture fields.
        pTilemap_WS_miniReelTextTextures = GetPhantomTileMap(new string[] { "PLT_BONUS_textws", "PLT_LINEws", "SCATTERPAYws" });

        //Wild Dragon & Reel Windows Overlay
        pTexture_SYM_Overlay_Dragonglows    = new PhantomTexture[6];
        pTexture_SYM_Overlay_Dragonglows[0] = GetPhantomTextureFromJSON("SYM_XX_Dragonglow_Red");
        pTexture_SYM_Overlay_Dragonglows[1] = GetPhantomTextureFromJSON("SYM_XX_Dragonglow_Blue");
        pTexture_SYM_Overlay_Dragonglows[2] = GetPhantomTextureFromJSON("SYM_XX_Dragonglow_Green");
        pTexture_SYM_Overlay_Dragonglows[3] = GetPhantomTextureFromJSON("SYM_XX_Dragonglow_Purple");
        pTexture_SYM_Overlay_Dragonglows[4] = GetPhantomTextureFromJSON("SYM_XX_Dragonglow_Aqua");
        pTexture_SYM_Overlay_Dragonglows[5] = GetPhantomTextureFromJSON("SYM_XX_Dragonglow_Gold");
    }

    void SetupSymbols()
    {
        // 20 names. The first 16 are grey symbols in base symbol order, ending with the bonus
        // symbol at index 15, followed by four dragon outlines at indices 16 to 19.
        string[] greyStaticSymbols = { "SYM_XX_Dragon1_Gry", "SYM_XX_Dragon2_Gry", "SYM_XX_Temple1_Gry", "SYM_XX_Temple2_Gry", "SYM_XX_Temple3_Gry", "SYM_XX_Temple4_Gry", "SYM_XX_Lady_Gry",
                                       "SYM_XX_Lion_Gry","SYM_XX_Fish_Gry","SYM_XX_Lantern_Gry","SYM_XX_MajongRed_Gry","SYM_XX_MajongBlue_Gry","SYM_XX_A_Gry","SYM_XX_K_Gry","SYM_XX_Q_Gry",
                                       "SYM_XX_Bonus_Grey", "SYM_XX_DrgnOutline1", "SYM_XX_DrgnOutline2", "SYM_XX_DrgnOutline3", "SYM_XX_DrgnOutline4"  };
        // One slot more than greyStaticSymbols has names; the last slot is filled after the loop.
        pAnim_Grey_Static_Symbols = new AnimatingTileMap[21];
        // Stops at Length - 1, so i runs from 0 to 19 and stays inside the 20 names. With Length
        // 21, the last pass loads "SYM_XX_DrgnOutline4" into index 19.
        for (int i = 0; i < pAnim_Grey_Static_Symbols.Length - 1; ++i)
        {
            PhantomTileMap tileMap = GetPhantomTileMap(new string[] { greyStaticSymbols[i] });
            pAnim_Grey_Static_Symbols[i] = new AnimatingTileMap(tileMap, null, 0, 0, 0, 30.0f); // Animation frame rate
        }
        // Built without a tile map, so this entry has no artwork of its own. Its only difference
        // from the looped entries is the third argument, 1 instead of 0.
        pAnim_Grey_Static_Symbols[pAnim_Grey_Static_Symbols.Length-1] = new AnimatingTileMap(null, null, 1, 0, 0, 30.0f); // Collapsed Symbol

        string[] miniReelSymbols = { "SYM_XX_MiniDragon1", "SYM_XX_MiniDragon2", "SYM_XX_MiniTemple1", "SYM_XX_MiniTemple2", "SYM_XX_MiniTemple3", "SYM_XX_MiniTemple4", "SYM_XX_MiniLady", "SYM_XX_MiniLion",
                                     "SYM_XX_MiniFish", "SYM_XX_MiniLantern", "SYM_XX_MiniMajongRed", "SYM_XX_MiniMajongBlue", "SYM_XX_MiniA", "SYM_XX_MiniK", "SYM_XX_MiniQ", "SYM_XX_MiniBonus"  };
        // The size must equal the number of names in miniReelSymbols, because the loop indexes
        // both arrays with the same i.
        pAnim_WS_MiniSymbols = new AnimatingTileMap[16];
        for (int i = 0; i < pAnim_WS_MiniSymbols.Length; ++i)
        {
            PhantomTileMap tileMap = GetPhantomTileMap(new string[] { miniReelSymbols[i] });
            pAnim_WS_MiniSymbols[i] = new AnimatingTileMap(tileMap, null, 0, 0, 0, 30.0f); // Animation frame rate
        }
    }

    void SetupSounds()
    {
        pSample_Intro                     = GetPhantomSample("SND_BONUS_TRANS_OUT");
        // Three trigger samples, indexed 0 to 2 in the order of their numbered names. The
        // dragon-hit, respin-hit and free-spin trigger arrays below follow the same pattern.
        pSample_Bonus_Trigs               = new PhantomSample[3];
        pSample_Bonus_Trigs[0]            = GetPhantomSample("SND_BONUS_TRIG_1");
        pSample_Bonus_Trigs[1]            = GetPhantomSample("SND_BONUS_TRIG_2");
        pSample_Bonus_Trigs[2]            = GetPhantomSample("SND_BONUS_TRIG_3");
        pSample_Drg_Hits                  = new PhantomSample[3];
        pSample_Drg_Hits[0]               = GetPhantomSample("SND_DRAGON_HIT_1");
        pSample_Drg_Hits[1]               = GetPhantomSample("SND_DRAGON_HIT_2");
        pSample_Drg_Hits[2]               = GetPhantomSample("SND_DRAGON_HIT_3");
        pSample_Drg_Fly_In_Out            = GetPhantomSample("SND_DRAGON_FLIES_TO_BOTTOM_SCREEN");
        pSample_DrgBoost_ReSpin_Loop      = GetPhantomSample("SND_RESPIN_v3_MainLoop");
        pSample_DrgBoost_Loop_Lvl2        = GetPhantomSample("SND_RESPIN_v3_LEVEL_2");
        pSample_ReSpinDragon_Hits         = new PhantomSample[4];
        pSample_ReSpinDragon_Hits[0]      = GetPhantomSample("SND_RESPIN_DRAGON_HIT_1");
        pSample_ReSpinDragon_Hits[1]      = GetPhantomSample("SND_RESPIN_DRAGON_HIT_2");
        pSample_ReSpinDragon_Hits[2]      = GetPhantomSample("SND_RESPIN_DRAGON_HIT_3");
        pSample_ReSpinDragon_Hits[3]      = GetPhantomSample("SND_RESPIN_DRAGON_HIT_4");
        pSample_Cymbal_Crash              = GetPhantomSample("SND_CYMBAL_CRASH");
        pSample_DrgBoost_ReSpinLvl3       = GetPhantomSample("SND_RESPIN_LEVEL_3");
        pSample_DrgBoost_ReSpin_No_Hit    = GetPhantomSample("SND_RESPIN_ENDS_NO_HIT");
        pSample_DrgBoost_ReSpin_Hit_All   = GetPhantomSample("SND_RESPIN_DRAGON_HIT_4_OD");

        //CELEBRATION MUSIC
        pSample_Higher_Progressive_Award_SoundEffect = GetPhantomSample("SND_SAP_AWARD_DRAGON_SFX");
        pSample_Progressive_Award_Top   = GetPhantomSample("SND_SAP_AWARD_MUSIC_TOP");
        pSample_Progressive_Award_High  = GetPhantomSample("SND_SAP_AWARD_MUSIC_HI");
        pSample_Progressive_Award_Med   = GetPhantomSample("SND_SAP_AWARD_MUSIC_MED");
        pSample_Higher_Progressive_Fireworks = GetPhantomSample("SND_HP_Fireworks_composite");
        pSample_Higher_Progressive_Whistle = GetPhantomSample("SND_SAP_FIREWORKS_WHISTLE");

        //IDLE NOTIFICATION
        pSample_Press_TouchToStart = GetPhantomSample("SND_Cym_Roll_Brighter3");

        // FREE SPIN STUFF
        pSample_FS_Music = GetPhantomSample("SND_FS_MUSIC_v2");
        pSample_FS_Bonus_Trigs = new PhantomSample[3];
        pSample_FS_Bonus_Trigs[0] = GetPhantomSample("SND_FS_BONUS_TRIG_1");
        pSample_FS_Bonus_Trigs[1] = GetPhantomSample("SND_FS_BONUS_TRIG_2");
        pSample_FS_Bonus_Trigs[2] = GetPhantomSample("SND_FS_BONUS_TRIG_3");
        pSample_FS_Bangup = GetPhantomSample("SND_FS_BANGUP");
        pSample_FS_Stinger = GetPhantomSample("SND_FS_STINGER");
        pSample_BonusTRANSOut = GetPhantomSample("SND_BONUS_TRANS_OUT");
    }

    void SetupLoaders()
    {
        // Reads the math document that InitAssetConfigs registered under the same constant.
        mathLoader  = GetMathLoader(_DOC_MATH, false, false);
        coordLoader = GetCoordLoader(_DOC_COORDS);
    }

    void SetupFonts()
    {
        // Looks up the "TallyBig" entry inside the "Fonts1" JSON file registered in
        // InitAssetConfigs.
        pFont_ProgressiveRed = GetPhantomFont("Fonts1", "TallyBig");
    }

    void SetupAEComps()
    {
        // The length must equal the 84 names in aeComptTextFileNames, because the loop indexes
        // both arrays with the same i.
        aeCompAnimations = new AnimatingAEComposition[84];
        // Six slots each, one per dragon colour, filled from compositions 37 to 42 by subtracting
        // 37. For example, index 39, the green fly-in, lands in slot 2.
        aeComp_Dragon_HitAnim = new AnimatingAEComposition[6];
        aeComp_Dragon_FlyIn   = new  AnimatingAEComposition[6];
        for (int i = 0; i < aeCompAnimations.Length; ++i)
        {
            aeCompAnimations[i] = GetAeComposition(aeComptTextFileNames[i]);

            // In aeComptTextFileNames, indices 43 to 48 are the six plain-coloured dragon
            // compositions and 68 is the wild dragon composition; only these are set to loop. The
            // ranges don't overlap, so the order of the two branches doesn't matter.
            if ((i >= 43 && i <= 48) || i == 68) //Wild dragon symbol anims, shine
            {
                aeCompAnimations[i].SetLoopFlag(true); //override loop cache for looping anims
            }
            else if (i >= 37 && i <= 42) //dragon fly in out anim
            {
                //hit animation is frames 0 to 29
                aeCompAnimations[i].SetPlaybackInfo(0, _FRAME_TO_SPLIT_DRAGON_IN_ANIM - 1, 30, false, 0.0f, 0, 0);
                // The clone is taken while the range is still 0 to 29, so it keeps the hit
                // animation even though the next call changes the shared composition.
                aeComp_Dragon_HitAnim[i - 37] = aeCompAnimations[i].Clone() as AnimatingAEComposition;
                //FLYIN is from frame 30 to end
                aeCompAnimations[i].SetPlaybackInfo(   _FRAME_TO_SPLIT_DRAGON_IN_ANIM,
                                                        aeCompAnimations[i].GetLayer(0).GetFrameCount() - 1,
                                                        30,
                                                        false,
                                                        0.0f,
                                                        0,
                                                        _FRAME_TO_SPLIT_DRAGON_IN_ANIM);
                // After this call, the original entry in aeCompAnimations also keeps the fly-in
                // range, so it and this clone cover the same frames. For example, if layer 0 has
                // 90 frames, both play frames 30 to 89.
                aeComp_Dragon_FlyIn[i-37] = aeCompAnimations[i].Clone() as AnimatingAEComposition;
            }
        }
    }

    void AddSoundsToConfig(AssetConfig assetConfigFromBundle)
    {
        // The first string of each entry is the key that SetupSounds later passes to
        // GetPhantomSample, so renaming one means renaming the other.
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_TRANS_OUT"             , "BONUS_TRANS_OUT" ,AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_TRIG_1"                , "BONUS_TRIG_1",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_TRIG_2"                , "BONUS_TRIG_2",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_TRIG_3"                , "BONUS_TRIG_3",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Cym_Roll_Brighter3"          ,"Cym_Roll_Brighter3",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CYM_ROLL_SHORTER"            , "CYM_ROLL_SHORTER" ,AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CYMBAL_CRASH"                ,"CYMBAL_CRASH",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_DRAGON_FLIES_TO_BOTTOM_SCREEN",  "DRAGON_FLIES_TO_BOTTOM_SCREEN",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_DRAGON_HIT_1"                , "DRAGON_HIT_1",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_DRAGON_HIT_2"                , "DRAGON_HIT_2",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_DRAGON_HIT_3"                , "DRAGON_HIT_3",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_FS_BANGUP"                   , "FS_BANGUP",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_FS_BONUS_TRIG_1"             , "FS_BONUS_TRIG_1",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_FS_BONUS_TRIG_2"             , "FS_BONUS_TRIG_2",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_FS_BONUS_TRIG_3"             , "FS_BONUS_TRIG_3",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_FS_MUSIC_v2"                 , "FS_MUSIC_v2",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_FS_STINGER"                  , "FS_STINGER",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_HP_Fireworks_composite"      , "HP_Fireworks_composite",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_DRAGON_HIT_1"         , "RESPIN_DRAGON_HIT_1",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_DRAGON_HIT_2"         , "RESPIN_DRAGON_HIT_2",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_DRAGON_HIT_3"         , "RESPIN_DRAGON_HIT_3",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_DRAGON_HIT_4_OD"      , "RESPIN_DRAGON_HIT_4_OD",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_DRAGON_HIT_4"         , "RESPIN_DRAGON_HIT_4",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_ENDS_NO_HIT"          , "RESPIN_ENDS_NO_HIT",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_LEVEL_3"              , "RESPIN_LEVEL_3",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_v3_LEVEL_2"           , "RESPIN_v3_LEVEL_2",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_RESPIN_v3_MainLoop"          , "RESPIN_v3_MainLoop",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_SAP_AWARD_DRAGON_SFX"        , "SAP_AWARD_DRAGON_SFX",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_SAP_AWARD_MUSIC_TOP"         , "SAP_AWARD_MUSIC_TOP",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_SAP_AWARD_MUSIC_HI"          , "SAP_AWARD_MUSIC_HI",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_SAP_AWARD_MUSIC_MED"         , "SAP_AWARD_MUSIC_MED",AssetType.Audio));
        assetConfigFromBundle.AddFileToLoad(new AssetData("SND_SAP_FIREWORKS_WHISTLE"       , "SAP_FIREWORKS_WHISTLE",AssetType.Audio));
    }

    void AddAECompsToConfig(AssetConfig assetConfigFromBundle)
    {
        // The index order matters. SetupAEComps treats 37 to 42 as the fly-in/hit dragons and 43
        // to 48 and 68 as looping compositions, and the first 16 follow the symbol order of the
        // grey and mini symbol arrays.
        aeComptTextFileNames = new string[] {"SYM_BG_Drgn1_AECompData",
                "SYM_BG_Drgn2_AECompData","SYM_BG_Temp1_AECompData","SYM_BG_Temp2_AECompData","SYM_BG_Temp3_AECompData",
                "SYM_BG_Temp4_AECompData","SYM_BG_Lady_AECompData", "SYM_BG_Lion_AECompData","SYM_BG_Fish_AECompData",
                "SYM_BG_Lantern_AECompData","SYM_BG_Mred_AECompData","SYM_BG_MBlue_AECompData","SYM_BG_A_AECompData",
                "SYM_BG_K_AECompData","SYM_BG_Q_AECompData","SYM_XX_Bonus_AECompData", "PLT_Reel_BGReel_AECompData",
                "PLT_Reel_FSReel_AECompData", "PLT_Reel_GreyReel_AECompData","PLT_XX_AECompData",
                "PLT_ALL_PAY1_AECompData","PLT_ALL_PAY2_AECompData","PLT_ALL_PAY3_AECompData","PLT_ALL_PAY4_AECompData",
                "PLT_ALL_PAY5_AECompData","PLT_ALL_PAY6_AECompData","SYM_XX_BonusAnim_AECompData",
                "PLT_XX_Lv1_AECompData","PLT_XX_Lv2_AECompData","PLT_XX_Lv2_1_AECompData","PLT_XX_Lv3_AECompData",
                "PLT_XX_Lv3_1_AECompData","PLT_XX_Lv3_2_AECompData","PLT_XX_Lv4_AECompData","PLT_XX_Lv4_1_AECompData",
                "PLT_XX_Lv4_2_AECompData","PLT_XX_Lv4_3_AECompData","DRAGONS_ALL_REDFLYIN_AECompData","DRAGONS_ALL_BLUFLYIN_AECompData",
                "DRAGONS_ALL_GRNFLYIN_AECompData","DRAGONS_ALL_PRPFLYIN_AECompData","DRAGONS_ALL_AQUFLYIN_AECompData",
                "DRAGONS_ALL_GLDFLYIN_AECompData","DRAGONS_ALL_RED_AECompData","DRAGONS_ALL_BLUE_AECompData","DRAGONS_ALL_GREEN_AECompData",
                "DRAGONS_ALL_PURPLE_AECompData","DRAGONS_ALL_AQUA_AECompData","DRAGONS_ALL_GOLD_AECompData","DRAGONS_ALL_REDFLYOUT_AECompData",
                "DRAGONS_ALL_BLUFLYOUT_AECompData","DRAGONS_ALL_GRNFLYOUT_AECompData","DRAGONS_ALL_PRPFLYOUT_AECompData","DRAGONS_ALL_AQUFLYOUT_AECompData",
                "DRAGONS_ALL_GLDFLYOUT_AECompData","PLT_BLKOUT_AECompData","CEL_AddSpin_AECompData","CEL_Prog10_AECompData","CEL_Prog9_AECompData",
                "CEL_Prog8_AECompData","CEL_Prog7_AECompData","CEL_Prog6_AECompData","CEL_Prog5_AECompData","CEL_Prog4_AECompData",
                "CEL_Prog3_AECompData","CEL_Prog2_AECompData","CEL_Prog1_AECompData","PLT_BonusDragFrame_AECompData","DRAGONS_WildDragon_AECompData",
                "DRAGONS_WildDragonFlyout_AECompData","DRAGONS_ALL_GlowFlyin_AECompData","DRAGONS_ALL_GlowHover_AECompData","DRAGONS_ALL_GlowFlyout_AECompData",
                "TRN_All_AECompData","WS_DRGAWRD_Lv4_3_AECompData","WS_DRGAWRD_Lv4_2_AECompData","WS_DRGAWRD_Lv4_1_AECompData",
                "WS_DRGAWRD_Lv4_AECompData","WS_DRGAWRD_Lv3_2_AECompData","WS_DRGAWRD_Lv3_1_AECompData","WS_DRGAWRD_Lv3_AECompData",
                "WS_DRGAWRD_Lv2_1_AECompData","WS_DRGAWRD_Lv2_AECompData","WS_DRGAWRD_Lv1_AECompData"
          };

        for (int i = 0; i < aeComptTextFileNames.Length; ++i)
        {
            // Each composition is requested with the map's viewWidth and viewHeight.
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData(aeComptTextFileNames[i], typeof(AnimatingAEComposition), viewWidth, viewHeight));
        }
    }
}
