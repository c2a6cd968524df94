/*
 * Builds the asset catalogue for one slot game in two phases. InitAssetConfigs registers every
 * text, animation, particle and audio file on a single config for the LuckyTreeHD.unity3d bundle.
 * InitializeAssets then fetches each registered item by the same string key into the public fields
 * that the rest of the game reads. Keys must match exactly between the two phases, so a new asset
 * needs its name added both on the registration side (InitAssetConfigs, LoadAeCompTextFiles or
 * AddSoundsToConfig) and in the matching Setup method. Arrays are filled by explicit index, and
 * several tables share one index order, so the same slot means the same symbol across them.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD
{
    /// <summary>
    /// The public fields hold null, or an empty PhantomSample, until InitializeAssets has run, so
    /// other code should read them only after that point.
    /// </summary>
    public class LuckyTreeHDAssetMap : AssetMap
    {
        /// <summary>
        /// _DOC_MATH and _DOC_COORDS are each used twice: once to register the text file in
        /// InitAssetConfigs and once as the lookup key in SetupLoaders, which keeps the two phases
        /// in step.
        /// </summary>
        const string _DOC_MATH = "LuckyTree96";
        const string _DOC_COORDS = "LuckyTree_Coords";
        private const float _STANDARD_FRAMERATE = 16.0f;

        #region Textures
        //Pickem Textures
        public PhantomTexture pTexture_BO_BtnBack;
        public PhantomTexture pTexture_PickemSphere;
        public PhantomTexture pTexture_PickemBox;
        public PhantomTexture pTexture_PickemMatchBox;

        public PhantomTexture pTexture_Transparent;

        //Flipcard Symbols
        public PhantomTexture[] pTexutre_PickemSymbols;
        #endregion

        #region Animations
        //AECompAnims indexes(they also correspond to file number)
        public AnimatingAEComposition[] aeCompAnimations;

        //System AECompAnims
        public AnimatingAEComposition[] aeCompPickemSymAnimation;

        // slot symbol animations
        public AnimatingAEComposition[] aeComp_MainSymbols;
        /// <summary>
        /// Both symbol tables have 13 entries, filled in SetupAECompSymbols. Entries at the same
        /// index are the base-game and free-spin forms of one symbol; for example, index 0 is the
        /// dragon in each table and index 6 is the lotus.
        /// </summary>
        public AnimatingAEComposition[] aeComp_FreeSymbols;

        //symbol pay charts
        public AnimatingAEComposition[] aeComp_PayCharts;

        #endregion

        #region Samples

        // Slotspecific sounds
        public PhantomSample pSample_base_game_music1 = new PhantomSample();
        /// <summary>
        /// Each sample field starts as a new PhantomSample, so it is not null before SetupSounds
        /// runs. SetupSounds then overwrites it with the sample stored under its SND_ key.
        /// </summary>
        public PhantomSample pSample_big_winner = new PhantomSample();
        public PhantomSample pSample_big_winner_rollup = new PhantomSample();
        public PhantomSample pSample_box_open = new PhantomSample();
        public PhantomSample pSample_catpick = new PhantomSample();
        public PhantomSample pSample_CoinDropSound = new PhantomSample();
        public PhantomSample pSample_congrats = new PhantomSample();
        public PhantomSample pSample_Cymbal = new PhantomSample();
        public PhantomSample pSample_door_open = new PhantomSample();
        /// <summary>
        /// Three slots, filled at indexes 0 to 2 from SND_fg1, SND_fg2 and SND_fg3.
        /// </summary>
        public PhantomSample[] pSample_fg = new PhantomSample[3];
        public PhantomSample pSample_fish = new PhantomSample();
        public PhantomSample pSample_flower = new PhantomSample();
        public PhantomSample pSample_freespin_intro = new PhantomSample();
        public PhantomSample pSample_freespin_music = new PhantomSample();
        public PhantomSample pSample_freespin_outro = new PhantomSample();
        public PhantomSample pSample_frog = new PhantomSample();
        public PhantomSample pSample_fs_rollup_snap = new PhantomSample();
        public PhantomSample pSample_fsrollup = new PhantomSample();
        /// <summary>
        /// Five slots: index i holds SND_rstop(i+1), so index 0 is SND_rstop1 and index 4 is
        /// SND_rstop5.
        /// </summary>
        public PhantomSample[] pSamples_rstop = new PhantomSample[5];
        public PhantomSample pSample_pickball_close = new PhantomSample();
        public PhantomSample pSample_pickball_open = new PhantomSample();
        public PhantomSample pSample_pickem_loop = new PhantomSample();
        public PhantomSample pSample_pickgong = new PhantomSample();
        public PhantomSample pSample_reelstart = new PhantomSample();
        public PhantomSample pSample_rollup_long = new PhantomSample();
        /// <summary>
        /// Index 0 holds SND_rollup_long_loop and index 1 holds SND_big_winner_snap, the same key
        /// that is also loaded into pSample_rollupSnap[1].
        /// </summary>
        public PhantomSample[] pSample_rollup_long_loop = new PhantomSample[2];
        public PhantomSample[] pSample_rollupSnap = new PhantomSample[2];
        /// <summary>
        /// Index 2 is loaded from SND_thump5. The only thump keys registered are thump1, thump2 and
        /// thump5.
        /// </summary>
        public PhantomSample[] pSample_thump = new PhantomSample[3];
        public PhantomSample pSample_tortoise = new PhantomSample();
        public PhantomSample pSample_transition1 = new PhantomSample();
        public PhantomSample pSample_transition_freespin_in = new PhantomSample();
        public PhantomSample pSample_transition_freespin_out = new PhantomSample();
        public PhantomSample pSample_tree_move = new PhantomSample();
        public PhantomSample pSample_windup = new PhantomSample();
        public PhantomSample pSample_bamboo = new PhantomSample();
        public PhantomSample pSample_dragon = new PhantomSample();
        #endregion

        #region Fonts
        /// <summary>
        /// All five fonts come from the Fonts1 group in SetupFonts, each looked up by its own entry
        /// name.
        /// </summary>
        public PhantomFont pFont_PickemPayout;
        public PhantomFont pFont_PickemPayoutYellow;
        public PhantomFont pFont_PickemRemaining;
        public PhantomFont pFont_Tally;
        public PhantomFont pFont_SymbolPay;
        #endregion

        #region Particle Systems
        /// <summary>
        /// Filled in SetupParticles from the BigWinCoinSpraylow entry, which InitAssetConfigs
        /// registers as a NewPhantomParticleSystem.
        /// </summary>
        public NewPhantomParticleSystem pParticle_BigWin;
        #endregion

        #region Loaders
        /// <summary>
        /// Both loaders are created in SetupLoaders from the text files named by _DOC_COORDS and
        /// _DOC_MATH.
        /// </summary>
        public CoordLoader coordLoader;
        public MathLoader mathLoader;
        #endregion

        /// <summary>
        /// Only passes the atlas to the base AssetMap. No asset is registered or fetched here; that
        /// work is left to the two overrides.
        /// </summary>
        public LuckyTreeHDAssetMap(Atlas atlas) : base(atlas) { }

        /// <summary>
        /// Create the asset config may need more than one.
        /// </summary>
        protected override void InitAssetConfigs()
        {
            // One config covers the whole bundle. Every asset this map later fetches is registered
            // on it before it is handed over to assetConfigs.
            AssetConfig assetConfig = new AssetConfig("LuckyTreeHD.unity3d");
            // Registers the Alpha, NonAlpha and Fonts JSON groups through AssetMapHelper, with
            // counts of 3, 3 and 1.
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Alpha", 3);
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "NonAlpha", 3);
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Fonts", 1);
            // The math and coordinate files are registered as plain text. SetupLoaders later turns
            // them into loaders, using the same constant names as keys.
            assetConfig.AddFileToLoad(new AssetData(_DOC_MATH, AssetType.Text));
            assetConfig.AddFileToLoad(new AssetData(_DOC_COORDS, AssetType.Text));

            //Load system particle systems
            assetConfig.AddFileToLoad(new WrappedAssetData("BigWinCoinSpraylow", typeof(NewPhantomParticleSystem)));

            //Load simple animated textures
            LoadAeCompTextFiles(assetConfig);

            //Load audio
            AddSoundsToConfig(assetConfig);

            // Added last, so the config already carries every file registered above when it joins
            // the inherited assetConfigs list.
            assetConfigs.Add(assetConfig);
        }

        /// <summary>
        /// Each step fetches by name what InitAssetConfigs registered. None of these Setup methods
        /// reads a field written by another, so their order here carries no dependency between
        /// them.
        /// </summary>
        protected override void InitializeAssets()
        {
            SetupLoaders();
            SetupTextures();
            SetupAECompAnimations();
            SetupAECompSymbols();
            SetupFonts();
            SetupSounds();
            SetupParticles();
        }

        /// <summary>
        /// Now set up the loaders. Will be the same for any algo slot.
        /// </summary>
        private void SetupLoaders()
        {
            mathLoader = GetMathLoader(_DOC_MATH, false, false);
            coordLoader = GetCoordLoader(_DOC_COORDS);
        }

        /// <summary>
        ///  Now set up the font(s).
        /// This won't really change for any given slot.
        /// May need to expand it to accommodate a change in strategy for displaying credits.
        /// </summary>
        private void SetupFonts()
        {

            // pFont_Tally uses the BigWin entry and pFont_SymbolPay the SymbolScore entry. The
            // field names differ from the entry names, so a lookup is changed by editing the
            // second string.
            pFont_PickemPayout = GetPhantomFont("Fonts1", "PickemPoints");
            pFont_PickemPayoutYellow = GetPhantomFont("Fonts1", "yellowfont");
            pFont_PickemRemaining = GetPhantomFont("Fonts1", "PickemRemaining");
            pFont_Tally = GetPhantomFont("Fonts1", "BigWin");
            pFont_SymbolPay = GetPhantomFont("Fonts1", "SymbolScore");

        }

        /// <summary>
        /// Set up the textures.
        /// </summary>
        private void SetupTextures()
        {

            //Pickem Flip Card Symbols

            pTexutre_PickemSymbols = new PhantomTexture[5];
            // Indexes run cat 0, pig 1, monkey 2, tiger 3, snake 4. This is the same order as
            // aeCompPickemSymAnimation, so one index selects both the static and the animated form
            // of a pick symbol. The array has 5 slots, so 4 is the highest valid index.
            pTexutre_PickemSymbols[4] = GetPhantomTextureFromJSON("SYM_BO_StaticSnake");  //snake
            pTexutre_PickemSymbols[3] = GetPhantomTextureFromJSON("SYM_BO_StaticTiger");  //tiger
            pTexutre_PickemSymbols[2] = GetPhantomTextureFromJSON("SYM_BO_StaticMonkey");  //monkey
            pTexutre_PickemSymbols[1] = GetPhantomTextureFromJSON("SYM_BO_StaticPig");  //pig
            pTexutre_PickemSymbols[0] = GetPhantomTextureFromJSON("SYM_BO_StaticCat");  //cat

            //Pickem Box
            pTexture_PickemBox = GetPhantomTextureFromJSON("SYM_BO_Anim_CoverComplete");

            //BO Back Color
            pTexture_BO_BtnBack = GetPhantomTextureFromJSON("BO_BtnBack");
            // The match box and the transparent texture are fetched by entry name just like the
            // pick textures; a renamed entry needs changing here too.
            pTexture_PickemMatchBox = GetPhantomTextureFromJSON("SnakePointsRect1");
            pTexture_Transparent = GetPhantomTextureFromJSON("texturetransparent");

            
        }

        private void SetupParticles()
        {
            pParticle_BigWin = GetNewParticleSystem("BigWinCoinSpraylow");
        }

        /// <summary>
        /// These get the animations from the text files.
        /// </summary>
        private void SetupAECompSymbols()
        {
            // Both tables are sized 13 for indexes 0 to 12. Indexes 0 to 6 follow the same symbol
            // order as aeComp_PayCharts: dragon, coin, frog, turtle, fish, bamboo, lotus.
            aeComp_MainSymbols = new AnimatingAEComposition[13];
            aeComp_FreeSymbols = new AnimatingAEComposition[13];


            aeComp_MainSymbols[0] = GetAeComposition("SYM_BG_Anim_DragonAECompData"); //dragon
            aeComp_MainSymbols[1] = GetAeComposition("SYM_BG_Anim_CoinAECompData");//coin
            aeComp_MainSymbols[2] = GetAeComposition("SYM_BG_Anim_FrogAECompData");  //frog
            aeComp_MainSymbols[3] = GetAeComposition("SYM_BG_Anim_TurtleAECompData");  //turtle
            aeComp_MainSymbols[4] = GetAeComposition("SYM_BG_Anim_FishAECompData"); //fish
            aeComp_MainSymbols[5] = GetAeComposition("SYM_BG_Anim_BambooAECompData");      //bamboo
            aeComp_MainSymbols[6] = GetAeComposition("SYM_BG_Anim_LotusAECompData"); //lotus
            aeComp_MainSymbols[7] = GetAeComposition("SYM_BG_Anim_AAECompData");
            aeComp_MainSymbols[8] = GetAeComposition("SYM_BG_Anim_KAECompData");
            aeComp_MainSymbols[9] = GetAeComposition("SYM_BG_Anim_QAECompData");
            aeComp_MainSymbols[10] = GetAeComposition("SYM_BG_Anim_JAECompData");
            aeComp_MainSymbols[11] = GetAeComposition("SYM_FS_Anim_CatAECompData");
            aeComp_MainSymbols[12] = GetAeComposition("SYM_BG_Anim_YinAECompData");

            aeComp_FreeSymbols[0] = GetAeComposition("SYM_FS_Anim_DragonAECompData"); //dragon
            aeComp_FreeSymbols[1] = GetAeComposition("SYM_FS_Anim_CoinAECompData"); //coin
            aeComp_FreeSymbols[2] = GetAeComposition("SYM_FS_Anim_FrogAECompData");  //frog
            aeComp_FreeSymbols[3] = GetAeComposition("SYM_FS_Anim_TurtleAECompData");  //turtle
            aeComp_FreeSymbols[4] = GetAeComposition("SYM_FS_Anim_FishAECompData"); //fish
            aeComp_FreeSymbols[5] = GetAeComposition("SYM_FS_Anim_BambooAECompData");  //bamboo
            aeComp_FreeSymbols[6] = GetAeComposition("SYM_FS_Anim_LotusAECompData"); //lotus
            aeComp_FreeSymbols[7] = GetAeComposition("SYM_FS_Anim_AAECompData");
            aeComp_FreeSymbols[8] = GetAeComposition("SYM_FS_Anim_KAECompData");
            aeComp_FreeSymbols[9] = GetAeComposition("SYM_FS_Anim_QAECompData");
            aeComp_FreeSymbols[10] = GetAeComposition("SYM_FS_Anim_JAECompData");
            aeComp_FreeSymbols[11] = GetAeComposition("SYM_BG_Anim_CatAECompData");
            aeComp_FreeSymbols[12] = GetAeComposition("SYM_FS_Anim_YinAECompData");
        }

        private void SetupAECompAnimations()
        {
           
            // Eight pay chart compositions, P0 to P7, at indexes 0 to 7. The first seven share the
            // symbol order of aeComp_MainSymbols, so a symbol index 0 to 6 also selects its chart.
            aeComp_PayCharts = new AnimatingAEComposition[8];
            aeComp_PayCharts[0] = GetAeComposition("PLT_PAY_P0AECompData"); //dragon
            aeComp_PayCharts[1] = GetAeComposition("PLT_PAY_P1AECompData"); //coin
            aeComp_PayCharts[2] = GetAeComposition("PLT_PAY_P2AECompData"); //frog
            aeComp_PayCharts[3] = GetAeComposition("PLT_PAY_P3AECompData"); //turtle
            aeComp_PayCharts[4] = GetAeComposition("PLT_PAY_P4AECompData"); //fish
            aeComp_PayCharts[5] = GetAeComposition("PLT_PAY_P5AECompData"); //bamboo
            aeComp_PayCharts[6] = GetAeComposition("PLT_PAY_P6AECompData"); //lotus
            aeComp_PayCharts[7] = GetAeComposition("PLT_PAY_P7AECompData");

            // Uses the same cat-to-snake index order as pTexutre_PickemSymbols.
            aeCompPickemSymAnimation = new AnimatingAEComposition[5];
            aeCompPickemSymAnimation[0] = GetAeComposition("SYM_BO_Anim_CatAECompData"); //cat
            aeCompPickemSymAnimation[1] = GetAeComposition("SYM_BO_Anim_PigAECompData"); //pig
            aeCompPickemSymAnimation[2] = GetAeComposition("SYM_BO_Anim_MonkeyAECompData"); //monkey
            aeCompPickemSymAnimation[3] = GetAeComposition("SYM_BO_Anim_TigerAECompData"); //tiger
            aeCompPickemSymAnimation[4] = GetAeComposition("SYM_BO_Anim_SnakeAECompData"); //snake

            //Set these up based on the indexes assigned to them
            aeCompAnimations = new AnimatingAEComposition[22];
            aeCompAnimations[0] = GetAeComposition("PLT_BG_BackAECompData"); //PLT_BG_BackAECompData
            aeCompAnimations[1] = GetAeComposition("PLT_BO_BackAECompData"); //PLT_BO_BackAECompData
            aeCompAnimations[2] = GetAeComposition("PLT_FS_BackAECompData"); //PLT_FS_BackAECompData            
            // Index 3 is not assigned, so aeCompAnimations[3] stays null, while every other index
            // from 0 to 21 is filled.
            aeCompAnimations[4] = GetAeComposition("TRN_BO_Anim_Doorclose_AECompData");
            aeCompAnimations[5] = GetAeComposition("TRN_BO_Anim_Dooropenpanels_AECompData");
            aeCompAnimations[6] = GetAeComposition("TRN_BO_Anim_Doorcloseopen_AECompData");
            aeCompAnimations[7] = GetAeComposition("TRN_BO_Anim_PickemBtnOpenAECompData");
            aeCompAnimations[8] = GetAeComposition("TRN_BO_Anim_PickemBtnfadeAECompData");
            aeCompAnimations[9] = GetAeComposition("SYM_Anim_FallingCoin_AECompData");
            aeCompAnimations[10] = GetAeComposition("SYM_BG_Anim_YinWildAECompData");
            aeCompAnimations[11] = GetAeComposition("SYM_FS_Anim_YinWildAECompData");
            aeCompAnimations[12] = GetAeComposition("TRN_PLT_Doorclosed_AECompData");
            aeCompAnimations[13] = GetAeComposition("CEL_Anims_Congrats_AECompData");
            aeCompAnimations[14] = GetAeComposition("CEL_Anims_BigWin_AECompData");
            aeCompAnimations[15] = GetAeComposition("CEL_Anims_PickOne_AECompData");
            aeCompAnimations[16] = GetAeComposition("CEL_Anims_Match_AECompData");
            aeCompAnimations[17] = GetAeComposition("PLT_XX_Tree_AECompData");
            aeCompAnimations[18] = GetAeComposition("TRN_FS_Anim_AECompData");
            aeCompAnimations[19] = GetAeComposition("ReelFlowers_Anim_AECompData");
            aeCompAnimations[20] = GetAeComposition("CEL_Anims_10Free_AECompData");
            aeCompAnimations[21] = GetAeComposition("PLT_BO_Buttons_AECompData");
        }

        /// <summary>
        /// Registers every AE composition name that the Setup methods later fetch. The list holds
        /// exactly the 60 names read into aeComp_PayCharts (8), aeCompPickemSymAnimation (5),
        /// aeComp_MainSymbols and aeComp_FreeSymbols (13 each) and aeCompAnimations (21). The order
        /// of the list does not set array positions, since those are assigned explicitly in the
        /// Setup methods. A composition added to a Setup method also needs its name added here.
        /// </summary>
        public void LoadAeCompTextFiles(AssetConfig assetConfigFromBundle)
        {
            string[] aeComps = new[]
            {
                //paycharts
                "PLT_PAY_P0AECompData", "PLT_PAY_P1AECompData", "PLT_PAY_P2AECompData",
                "PLT_PAY_P3AECompData", "PLT_PAY_P4AECompData", "PLT_PAY_P5AECompData", "PLT_PAY_P6AECompData", "PLT_PAY_P7AECompData",

                //pickem flip card cartoons
                "SYM_BO_Anim_SnakeAECompData", "SYM_BO_Anim_TigerAECompData", "SYM_BO_Anim_MonkeyAECompData", "SYM_BO_Anim_PigAECompData", "SYM_BO_Anim_CatAECompData", 

                //BG symbols
                "SYM_BG_Anim_DragonAECompData", "SYM_BG_Anim_CoinAECompData", "SYM_BG_Anim_FrogAECompData", "SYM_BG_Anim_TurtleAECompData", "SYM_BG_Anim_FishAECompData","SYM_BG_Anim_BambooAECompData", "SYM_BG_Anim_LotusAECompData",
                "SYM_BG_Anim_AAECompData", "SYM_BG_Anim_KAECompData", "SYM_BG_Anim_QAECompData", "SYM_BG_Anim_JAECompData", "SYM_FS_Anim_CatAECompData", "SYM_BG_Anim_YinAECompData","SYM_FS_Anim_DragonAECompData", "SYM_FS_Anim_CoinAECompData", 
                
                "SYM_FS_Anim_FrogAECompData", "SYM_FS_Anim_TurtleAECompData", "SYM_FS_Anim_FishAECompData", "SYM_FS_Anim_BambooAECompData", "SYM_FS_Anim_LotusAECompData", "SYM_FS_Anim_AAECompData", 
                
                "SYM_FS_Anim_KAECompData", "SYM_FS_Anim_QAECompData", "SYM_FS_Anim_JAECompData", "SYM_BG_Anim_CatAECompData", "SYM_FS_Anim_YinAECompData",

                //backlights
                "PLT_BG_BackAECompData", "PLT_BO_BackAECompData", "PLT_FS_BackAECompData",

                //transitions
                "TRN_BO_Anim_Doorclose_AECompData", "TRN_BO_Anim_Dooropenpanels_AECompData", "TRN_BO_Anim_Doorcloseopen_AECompData", "TRN_BO_Anim_PickemBtnOpenAECompData","TRN_BO_Anim_PickemBtnfadeAECompData",

                //Falling Money
                "SYM_Anim_FallingCoin_AECompData",

                //Yin Wild
                "SYM_BG_Anim_YinWildAECompData",
                "SYM_FS_Anim_YinWildAECompData",

                //Door Closed
                "TRN_PLT_Doorclosed_AECompData",

                //Celebrations
                "CEL_Anims_Congrats_AECompData",
                "CEL_Anims_BigWin_AECompData",

                "CEL_Anims_PickOne_AECompData",
                "CEL_Anims_Match_AECompData",

                //Art first pass stuff
                "PLT_XX_Tree_AECompData",
                "TRN_FS_Anim_AECompData",
                "ReelFlowers_Anim_AECompData",
                "CEL_Anims_10Free_AECompData",
                "PLT_BO_Buttons_AECompData"
            }; 

            // Each entry is registered as an AnimatingAEComposition with the inherited viewWidth
            // and viewHeight, so every composition carries whatever those two fields hold when
            // InitAssetConfigs runs.
            foreach (string ae in aeComps)
            {
                assetConfigFromBundle.AddFileToLoad(new WrappedAssetData(ae, typeof(AnimatingAEComposition), viewWidth, viewHeight));
            }
        }

        // -----------------------------------------
        // add slot-specific sounds to config
        private void AddSoundsToConfig(AssetConfig assetConfigFromBundle)
        {
            // Each AssetData pairs the SND_ key that SetupSounds fetches with the audio name.
            // SND_big_winner_snap is registered once here but fetched into two array slots in
            // SetupSounds.
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_base_game_music1", "base_game_music1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_big_winner", "big_winner", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_big_winner_rollup", "big_winner_rollup", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_box_open", "box_open", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_catpick", "catpick", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CoinDropSound", "CoinDropSound", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_congrats", "congrats", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Cymbal", "Cymbal", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_door_open", "door_open", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_fg1", "fg1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_fg2", "fg2", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_fg3", "fg3", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_fish", "fish", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_flower", "flower", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_freespin_intro", "freespin_intro", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_freespin_music", "freespin_music", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_freespin_outro", "freespin_outro", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_frog", "frog", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_fs_rollup_snap", "fs_rollup_snap", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_fsrollup", "fsrollup", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_rstop1", "rstop1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_rstop2", "rstop2", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_rstop3", "rstop3", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_rstop4", "rstop4", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_rstop5", "rstop5", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_pickball_close", "pickball_close", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_pickball_open", "pickball_open", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_pickem_loop", "pickem_loop", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_pickgong", "pickgong", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_reelstart", "reelstart", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_rollup_long", "rollup_long", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_rollup_long_loop", "rollup_long_loop", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_rollupSnap", "rollupSnap", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_thump1", "thump1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_thump2", "thump2", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_thump5", "thump5", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_tortoise", "tortoise", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_transition1", "transition1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_transition_freespin_in", "transition_freespin_in", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_transition_freespin_out", "transition_freespin_out", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_tree_move", "tree_move", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_windup", "windup", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_bamboo", "bamboo", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_dragon", "dragon", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_big_winner_snap", "big_winner_snap", AssetType.Audio));
        }

        private void SetupSounds()
        {
            // Every key here must match one registered in AddSoundsToConfig. Array entries are
            // written by index into arrays whose size is fixed at their declarations, so adding a
            // slot, for example a sixth reel-stop sound, also means enlarging the array.
            pSample_base_game_music1 = GetPhantomSample("SND_base_game_music1");
            pSample_big_winner = GetPhantomSample("SND_big_winner");
            pSample_big_winner_rollup = GetPhantomSample("SND_big_winner_rollup");
            pSample_box_open = GetPhantomSample("SND_box_open");
            pSample_catpick = GetPhantomSample("SND_catpick");
            pSample_CoinDropSound = GetPhantomSample("SND_CoinDropSound");
            pSample_congrats = GetPhantomSample("SND_congrats");
            pSample_Cymbal = GetPhantomSample("SND_Cymbal");
            pSample_door_open = GetPhantomSample("SND_door_open");
            pSample_fg[0] = GetPhantomSample("SND_fg1");
            pSample_fg[1] = GetPhantomSample("SND_fg2");
            pSample_fg[2] = GetPhantomSample("SND_fg3");
            pSample_fish = GetPhantomSample("SND_fish");
            pSample_flower = GetPhantomSample("SND_flower");
            pSample_freespin_intro = GetPhantomSample("SND_freespin_intro");
            pSample_freespin_music = GetPhantomSample("SND_freespin_music");
            pSample_freespin_outro = GetPhantomSample("SND_freespin_outro");
            pSample_frog = GetPhantomSample("SND_frog");
            pSample_fs_rollup_snap = GetPhantomSample("SND_fs_rollup_snap");
            pSample_fsrollup = GetPhantomSample("SND_fsrollup");
            pSamples_rstop[0] = GetPhantomSample("SND_rstop1");
            pSamples_rstop[1] = GetPhantomSample("SND_rstop2");
            pSamples_rstop[2] = GetPhantomSample("SND_rstop3");
            pSamples_rstop[3] = GetPhantomSample("SND_rstop4");
            pSamples_rstop[4] = GetPhantomSample("SND_rstop5");
            pSample_pickball_close = GetPhantomSample("SND_pickball_close");
            pSample_pickball_open = GetPhantomSample("SND_pickball_open");
            pSample_pickem_loop = GetPhantomSample("SND_pickem_loop");
            pSample_pickgong = GetPhantomSample("SND_pickgong");
            pSample_reelstart = GetPhantomSample("SND_reelstart");
            pSample_rollup_long = GetPhantomSample("SND_rollup_long");
            pSample_rollup_long_loop[0] = GetPhantomSample("SND_rollup_long_loop");
            pSample_rollup_long_loop[1] = GetPhantomSample("SND_big_winner_snap");
            pSample_rollupSnap[0] = GetPhantomSample("SND_rollupSnap");
            pSample_rollupSnap[1] = GetPhantomSample("SND_big_winner_snap");
            pSample_thump[0] = GetPhantomSample("SND_thump1");
            pSample_thump[1] = GetPhantomSample("SND_thump2");
            pSample_thump[2] = GetPhantomSample("SND_thump5");
            pSample_tortoise = GetPhantomSample("SND_tortoise");
            pSample_transition1 = GetPhantomSample("SND_transition1");
            pSample_transition_freespin_in = GetPhantomSample("SND_transition_freespin_in");
            pSample_transition_freespin_out = GetPhantomSample("SND_transition_freespin_out");
            pSample_tree_move = GetPhantomSample("SND_tree_move");
            pSample_windup = GetPhantomSample("SND_windup");
            pSample_bamboo = GetPhantomSample("SND_bamboo");
            pSample_dragon = GetPhantomSample("SND_dragon");
        }

    }
}
