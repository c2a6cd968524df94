/*
 * Declares where every asset of this slot game comes from and holds the loaded objects in public
 * fields for other code to read. Loading runs in two stages that share names as keys.
 * InitAssetConfigs registers bundle entries, sounds and text files on one AssetConfig and adds it
 * to assetConfigs. InitializeAssets then looks each entry up by the same name and fills the
 * fields. A shared MechanicalReelLoader is used in both stages, and the prefix and suffix it is
 * given must match across them. Any name changed in one method has to change in the other, or the
 * lookup finds nothing under that name.
 */
using System;
using UnityEngine;
namespace RENNOTIA.Foundation.Slot.Hydra.ReelEmIn2CatchTheBigOne
{
    /// <summary>
    /// Asset map for one game. It inherits the atlas, the view size, the assetConfigs list and
    /// every Get helper from AssetMap, and adds only its own registrations and fields.
    /// </summary>
    public class ReelEmIn2AssetMap : AssetMap
    {
        //AEComposition Section
        #region AEComp
        public AnimatingAEComposition[] pAEComp_PayCharts = new AnimatingAEComposition[4];
        /// <summary>
        /// Fetched with the same name as pAEComp_TallyNewspaperSpin,
        /// Tally_NewspaperSpin_AECompData, which is registered only once.
        /// </summary>
        public AnimatingAEComposition pAEComp_NewspaperSpin;
        public AnimatingAEComposition pAEComp_Background;
        public AnimatingAEComposition pAEComp_FSBackground;
        /// <summary>
        /// Filled from the FSBackground_AECompDataCopy entry. InitAssetConfigs registers that entry
        /// under its own name so it can be looked up apart from pAEComp_FSBackground.
        /// </summary>
        public AnimatingAEComposition pAEComp_FishingFeatureFSBackground;
        public AnimatingAEComposition pAEComp_ReelFrame;
        public AnimatingAEComposition pAEComp_TallyNewspaperSpin;
        public AnimatingAEComposition pAEComp_BonusFishPaths;
        public AnimatingAEComposition pAEComp_WormHook;
        /// <summary>
        /// The four per-fish arrays are indexed by the integer value of an aniTypes member, so
        /// every member used must cast to 0..8. The Boot and Rainbow slots get only Award and
        /// Newspaper compositions, so their Bite and Swim slots stay null.
        /// </summary>
        public AnimatingAEComposition[] pAEComp_FishAward = new AnimatingAEComposition[9];
        public AnimatingAEComposition[] pAEComp_FishBite = new AnimatingAEComposition[9];
        public AnimatingAEComposition[] pAEComp_FishSwim = new AnimatingAEComposition[9];
        public AnimatingAEComposition[] pAEComp_FishNewspaper = new AnimatingAEComposition[9];
        /// <summary>
        /// Filled in order from the FishermanOne, FishermanTwo and FishermanThree compositions.
        /// </summary>
        public AnimatingAEComposition[] pAEComp_Fisherman = new AnimatingAEComposition[3];

        //Mechanical reel
        MechanicalReelLoader pMechanicalLoader = new MechanicalReelLoader(3, 22);
        /// <summary>
        /// The three-slot array made here is replaced in InitializeAssets by the jagged array that
        /// pMechanicalLoader returns. Its shape is whatever the loader builds, not this
        /// initializer.
        /// </summary>
        public AnimatingAEComposition[][][] pAEComp_MechOverlays = new AnimatingAEComposition[3][][];

        #endregion

        //PhantomTileMap Section
        #region PhantomTileMap
        public PhantomTileMap[] pTileMaps_Main = new PhantomTileMap[12];
        #endregion

        //AnimatingTileMap Section
        #region AnimatingTileMap
        public AnimatingTileMap[] pAnims_Main = new AnimatingTileMap[12];
        #endregion

        //PhantomTexture Section
        #region PhantomTexture
        public PhantomTexture pTexture_PaylineShadow;
        public PhantomTexture pTexture_LureOverlay;
        public PhantomTexture pTexture_InfoText;
        public PhantomTexture pTexture_FSInfoText;
        public PhantomTexture pTexture_ClickToStart;
        public PhantomTexture pTexture_ProgressiveBar;
        /// <summary>
        /// Index order is Boot, Guppy, Sucker, Garr, Catfish, PanFish, Walleye, Bass, Rainbow. This
        /// order is separate from the aniTypes casts used for the composition arrays.
        /// </summary>
        public PhantomTexture[] pTextures_NewspaperPictures = new PhantomTexture[9];
        /// <summary>
        /// Only slots 1 to 8 are assigned, from Guppy to Rainbow in the same order as the newspaper
        /// pictures. Slot 0 stays null, so code must not read it for an award text.
        /// </summary>
        public PhantomTexture[] pTextures_PrizeAwarded = new PhantomTexture[9];
        /// <summary>
        /// Replaced by the list pMechanicalLoader builds from the seam textures. The empty list
        /// created here is only what readers see before InitializeAssets runs.
        /// </summary>
        public PhantomArrayList<PhantomTexture>  pList_SeamOptions = new PhantomArrayList<PhantomTexture>();

        #endregion

        //NewParticleSystem Section
        #region NewParticleSystem
        public NewPhantomParticleSystem pPart_FSBackground;
        /// <summary>
        /// Both particle systems are registered at a fixed 2048 by 1152, not at the view size.
        /// ActivateFullOffset is called on each right after it is fetched.
        /// </summary>
        public NewPhantomParticleSystem pPart_TransitionBubbles;
        #endregion

        //Font Section
        #region Font
        public PhantomFont pFont_Tally;
        public PhantomFont pFont_Fish;
        public PhantomFont pFont_Rainbow;
        #endregion

        //Loaders Section
        #region Coordinates
        public CoordLoader pCoordLoader;
        /// <summary>
        /// The math data comes from the ReelEmInII92 text asset and the coordinates from the
        /// ReelEmInCatchTheBigOne text asset. Both are registered as text in InitAssetConfigs.
        /// </summary>
        public MathLoader pMathLoader;
        #endregion
        
        //Paylines Basegame
        public PaylineConfigData pcd_ReelEmIn2;
        

        //Sound -- Music & Sound Effect Section
        #region Sample
        public PhantomSample[] pSamples_BonusMusic = new PhantomSample[3];
        /// <summary>
        /// The index order follows the keys: ReelStopMedL at 0, ReelStopCenter at 1 and
        /// ReelStopMedR at 2.
        /// </summary>
        public PhantomSample[] pSamples_ReelStops = new PhantomSample[3];
        public PhantomSample[] pSamples_BonusLanding = new PhantomSample[3];
        public PhantomSample[] pSamples_BonusTrigger = new PhantomSample[3];
        /// <summary>
        /// Six welcome samples, BONUS_WELCOME1 to 6, go into slots 0 to 5. Adding a seventh needs a
        /// larger array as well as a new registration.
        /// </summary>
        public PhantomSample[] pSamples_BonusWelcome = new PhantomSample[6];
        public PhantomSample[] pSamples_BonusPressButton = new PhantomSample[3];

        /// <summary>
        /// Each single-sample field starts as a new PhantomSample, so it is not null before
        /// InitializeAssets runs. InitializeAssets overwrites each field it assigns with the sample
        /// looked up by its SND_ key.
        /// </summary>
        public PhantomSample  pSample_AFTER_PROG_BUBBLES_DOWN = new PhantomSample();
        public PhantomSample  pSample_BONUS_END = new PhantomSample();
        public PhantomSample  pSample_BONUS_INTRO = new PhantomSample();
        public PhantomSample  pSample_BONUS_INTRO_LOOP = new PhantomSample();
        public PhantomSample  pSample_BONUS_TRIGGER1 = new PhantomSample();
        public PhantomSample  pSample_BONUS_TRIGGER2 = new PhantomSample();
        public PhantomSample  pSample_BONUS_TRIGGER3 = new PhantomSample();
        public PhantomSample  pSample_FISH_FIGHT = new PhantomSample();
        public PhantomSample  pSample_FISHREEL_HOOK = new PhantomSample();
        public PhantomSample  pSample_GETHOOKED_BOOT = new PhantomSample();
        public PhantomSample  pSample_MAIN_BONUS_TRIGGER1 = new PhantomSample();
        public PhantomSample  pSample_MAIN_BONUS_TRIGGER2 = new PhantomSample();
        public PhantomSample  pSample_MAIN_BONUS_TRIGGER3 = new PhantomSample();
        public PhantomSample  pSample_PULL_FISH1 = new PhantomSample();
        public PhantomSample  pSample_PULL_FISH2 = new PhantomSample();
        public PhantomSample  pSample_PULL_FISH3 = new PhantomSample();
        public PhantomSample  pSample_PULL_FISH_LAST = new PhantomSample();
        public PhantomSample  pSample_REEL_EM_IN_PROGRESSIVE = new PhantomSample();
        public PhantomSample  pSample_RETRIGGER = new PhantomSample();
        public PhantomSample  pSample_WRESTLE_FISH1 = new PhantomSample();
        public PhantomSample  pSample_WRESTLE_FISH2 = new PhantomSample();
        public PhantomSample  pSample_WRESTLE_FISH_FINAL_PULL = new PhantomSample();
        /// <summary>
        /// Filled from the SND_RE2_Game_Intro entry. Its field name does not follow the key the way
        /// the others do.
        /// </summary>
        public PhantomSample pSample_Intro = new PhantomSample();

        #endregion

        /// <summary>
        /// Passes the atlas straight to AssetMap and does no work of its own. All loading happens
        /// in the two overrides below.
        /// </summary>
        public ReelEmIn2AssetMap(Atlas atlas)
            : base(atlas)
        {
        }

        /// <summary>
        /// First stage of loading. It only describes what to load, under which names and at which
        /// sizes. No field of this class is assigned here.
        /// </summary>
        protected override void InitAssetConfigs()
        {
            // Runs first so the base map's own configurations are set up before this game's one is
            // added to assetConfigs.
            base.InitAssetConfigs();

            // Every entry below goes into this single config for the
            // ReelEmIn2CatchTheBigOne.unity3d bundle. Nothing here is loaded until the config is
            // added to assetConfigs at the end.
            AssetConfig rei2_AssetConfig = new AssetConfig("ReelEmIn2CatchTheBigOne.unity3d");
            // Adds the JSON groups that the GetPhantomTextureFromJSON and GetPhantomFont lookups
            // in InitializeAssets draw from: one Alpha file, three NonAlpha files and one Fonts
            // file.
            rei2_AssetConfig.AddJsonFilesToAssetConfig("Alpha", 1);
            rei2_AssetConfig.AddJsonFilesToAssetConfig("NonAlpha", 3);
            rei2_AssetConfig.AddJsonFilesToAssetConfig("Fonts", 1);

            //NonPhantom Files
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("BGBkgCuts_Data", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // Each wrapped composition is sized to the current viewWidth and viewHeight. Its first
            // argument is the name that GetAeComposition must use later.
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("FSBackground_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // The second argument names the source data, FSBackground_AECompData. The first gives
            // the entry a distinct name, so the same source is registered twice under two keys.
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("FSBackground_AECompDataCopy", "FSBackground_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("ReelFrame_ReelFrame_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Tally_NewspaperSpin_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // The four help-page compositions feed pAEComp_PayCharts. They are read back in page
            // order, one per slot.
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("HelpAE_Page01_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("HelpAE_Page02_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("HelpAE_Page03_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("HelpAE_Page04_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            // Each regular fish gets four compositions, Award, FishBite, FishSwim and NewsPaper,
            // and each is read back into the matching per-fish array. The file names keep their
            // mixed case, such as Catfish and CatFish, and the lookups must repeat them exactly.
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_BassAward_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_BassFishBite_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_BassFishSwim_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_BassNewsPaper_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_CatfishAward_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_CatFishBite_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_CatFishSwim_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_CatfishNewsPaper_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_GarrAward_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_GarrFishBite_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_GarrFishSwim_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_GarrNewsPaper_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_GuppyAward_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_GuppyFishBite_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_GuppyFishSwim_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_GuppyNewsPaper_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_PanAwarded_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_PanFishBite_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_PanFishSwim_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_PanNewsPaper_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_SuckerAward_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_SuckerFishBite_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_SuckerFishSwim_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_SuckerNewsPaper_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_WalleyeAward_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_WalleyeFishBite_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_WalleyeFishSwim_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_WalleyeNewsPaper_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            // The boot only registers Award and NewsPaper compositions. Those are the only two of
            // its slots that InitializeAssets fills.
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_BootAward_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_BootNewsPaper_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            // Like the boot, the rainbow gets only Award and NewsPaper compositions.
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_RainbowAward_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_RainbowNewsPaper_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            // The three fisherman compositions are read back into pAEComp_Fisherman slots 0 to 2.
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_FishermanOne_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_FishermanTwo_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_FishermanThree_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            // The fish-path and worm-hook compositions each feed a single field rather than a
            // per-fish array.
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_BonusFishPaths_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("Feature_WormHook_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            // Lets the shared loader register its own reel compositions. The prefix Reel and
            // suffix _Reelstop must match the later GetMechOverlays call, or those overlays are
            // not found under the names the loader builds.
            pMechanicalLoader.AddAecompFilesToBeLoadedToAssetBundle(rei2_AssetConfig, viewWidth, viewHeight, "Reel", "_Reelstop");

            // The particle systems use the same string as both name and source. They are sized to
            // a fixed 2048 by 1152 rather than to the view.
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("FSBackground", "FSBackground", typeof(NewPhantomParticleSystem), 2048, 1152));
            rei2_AssetConfig.AddFileToLoad(new WrappedAssetData("TransitionBubbles", "TransitionBubbles", typeof(NewPhantomParticleSystem), 2048, 1152));

            //Sounds
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_AFTER_PROG_BUBBLES_DOWN", "AFTER_PROG_BUBBLES_DOWN", AssetType.Audio));
            // Each sound is registered with an SND_ key and a file name. InitializeAssets looks
            // samples up by the SND_ key, not by the file name.
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS1", "BONUS1", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS2", "BONUS2", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS3", "BONUS3", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_END", "BONUS_END", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_INTRO", "BONUS_INTRO", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_INTRO_LOOP", "BONUS_INTRO_LOOP", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER1", "BONUS_TRIGGER1", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER2", "BONUS_TRIGGER2", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER3", "BONUS_TRIGGER3", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_FISH_FIGHT", "FISH_FIGHT", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_FISHREEL_HOOK", "FISHREEL_HOOK", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_GETHOOKED_BOOT", "GETHOOKED_BOOT", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_MAIN_BONUS_TRIGGER1", "MAIN_BONUS_TRIGGER1", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_MAIN_BONUS_TRIGGER2", "MAIN_BONUS_TRIGGER2", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_MAIN_BONUS_TRIGGER3", "MAIN_BONUS_TRIGGER3", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_PULL_FISH1", "PULL_FISH1", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_PULL_FISH2", "PULL_FISH2", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_PULL_FISH3", "PULL_FISH3", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_PULL_FISH_LAST", "PULL_FISH_LAST", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_REEL_EM_IN_PROGRESSIVE", "REEL_EM_IN_PROGRESSIVE", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_RETRIGGER", "RETRIGGER", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_WRESTLE_FISH1", "WRESTLE_FISH1", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_WRESTLE_FISH2", "WRESTLE_FISH2", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_WRESTLE_FISH_FINAL_PULL", "WRESTLE_FISH_FINAL_PULL", AssetType.Audio));
            // These three reel-stop sounds feed pSamples_ReelStops in left, center and right
            // order.
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_ReelStopMedL", "ReelStopMedL", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_ReelStopCenter", "ReelStopCenter", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_ReelStopMedR", "ReelStopMedR", AssetType.Audio));
            // The six welcome sounds and the three press-button sounds fill pSamples_BonusWelcome
            // and pSamples_BonusPressButton in number order.
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_WELCOME1", "BONUS_WELCOME1", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_WELCOME2", "BONUS_WELCOME2", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_WELCOME3", "BONUS_WELCOME3", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_WELCOME4", "BONUS_WELCOME4", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_WELCOME5", "BONUS_WELCOME5", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_BONUS_WELCOME6", "BONUS_WELCOME6", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_PRESS_BUTTON1", "PRESS_BUTTON1", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_PRESS_BUTTON2", "PRESS_BUTTON2", AssetType.Audio));
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_PRESS_BUTTON3", "PRESS_BUTTON3", AssetType.Audio));
            // This intro sound is the one read into pSample_Intro.
            rei2_AssetConfig.AddFileToLoad(new AssetData("SND_RE2_Game_Intro", "RE2_Game_Intro", AssetType.Audio));
            // The three text assets are the coordinate data, the math data and the payline
            // configuration. They are consumed at the start of InitializeAssets.
            rei2_AssetConfig.AddFileToLoad(new AssetData("ReelEmInCatchTheBigOne", AssetType.Text));
			rei2_AssetConfig.AddFileToLoad(new AssetData("ReelEmInII92", AssetType.Text));
            rei2_AssetConfig.AddFileToLoad(new AssetData("ReelEmIn2PaylineConfig", AssetType.Text));
            // Adding the finished config is what puts this bundle into loading. Entries added to
            // rei2_AssetConfig after this line would still belong to the config object, but this
            // method adds none.
            assetConfigs.Add(rei2_AssetConfig);
        }
        

        /// <summary>
        /// Second stage of loading. Every lookup here uses a name registered in InitAssetConfigs or
        /// an entry from its JSON groups, so this must run after those configs have been loaded.
        /// </summary>
        protected override void InitializeAssets()
        {
            // Runs first so base-class assets are ready before this game's fields are filled.
            base.InitializeAssets();

			// The math loader, the coordinate loader and the payline config are built from the
			// three text assets before any visual asset is fetched.
			pMathLoader = GetMathLoader("ReelEmInII92", false, false);
            pCoordLoader = GetCoordLoader("ReelEmInCatchTheBigOne");
            // The payline data is parsed from the raw text of ReelEmIn2PaylineConfig.
            pcd_ReelEmIn2 = new PaylineConfigData(GetTextAssetData("ReelEmIn2PaylineConfig"));

            //load files

            pTexture_ClickToStart = GetPhantomTextureFromJSON(@"BonusStart");
            // These single textures come from the JSON groups, not from wrapped files, so their
            // names are sprite names inside that data.
            pTexture_ProgressiveBar = GetPhantomTextureFromJSON(@"ProgressiveBar");
            pTexture_FSInfoText = GetPhantomTextureFromJSON(@"Infotext01");
            pTexture_InfoText = GetPhantomTextureFromJSON(@"Infotext02");
            pTexture_PaylineShadow = GetPhantomTextureFromJSON(@"PaylineShadow");
            pTexture_LureOverlay = GetPhantomTextureFromJSON(@"LureOverlay");

            

            // Fills slots 0 to 8 with the small fish pictures. The order here sets which index
            // means which picture for every reader of the array.
            pTextures_NewspaperPictures[0]= GetPhantomTextureFromJSON(@"Boot_Small");
            pTextures_NewspaperPictures[1] = GetPhantomTextureFromJSON(@"Guppy_Small");
            pTextures_NewspaperPictures[2] = GetPhantomTextureFromJSON(@"Sucker_Small");
            pTextures_NewspaperPictures[3] = GetPhantomTextureFromJSON(@"Garr_Small");
            pTextures_NewspaperPictures[4] = GetPhantomTextureFromJSON(@"Catfish_Small");
            pTextures_NewspaperPictures[5] = GetPhantomTextureFromJSON(@"PanFish_Small");
            pTextures_NewspaperPictures[6] = GetPhantomTextureFromJSON(@"Walleye_Small");
            pTextures_NewspaperPictures[7] = GetPhantomTextureFromJSON(@"Bass_Small");
            pTextures_NewspaperPictures[8] = GetPhantomTextureFromJSON(@"Rainbow_Small");

            // Slot 0 is skipped, so pTextures_PrizeAwarded[0] stays null.
            pTextures_PrizeAwarded[1] = GetPhantomTextureFromJSON(@"GuppyAwardedText");
            pTextures_PrizeAwarded[2] = GetPhantomTextureFromJSON(@"SuckerAwardedText");
            pTextures_PrizeAwarded[3] = GetPhantomTextureFromJSON(@"GarrAwardedText");
            pTextures_PrizeAwarded[4] = GetPhantomTextureFromJSON(@"CatfishAwardedText");
            pTextures_PrizeAwarded[5] = GetPhantomTextureFromJSON(@"PanAwardedText");
            pTextures_PrizeAwarded[6] = GetPhantomTextureFromJSON(@"WalleyeAwardedText");
            pTextures_PrizeAwarded[7] = GetPhantomTextureFromJSON(@"BassAwardedText");
            pTextures_PrizeAwarded[8] = GetPhantomTextureFromJSON(@"RainbowAwardedText");

            //Anim Display Tile Maps

            String[] tile_name = new String[12] { 
			
                                                    "ThreeXSymbol" , 
                                                    "GreenSevenSymbol" , 
                                                    "BlueSevenSymbol" , 
                                                    "BlueBarThreeSymbol" , 
                                                    "BlueBarTwoSymbol" , 
                                                    "BlueBarOneSymbol" , 
                                                    "GreenSevenSymbol" , 
                                                    "BlueBarThreeSymbol" , 
                                                    "BlueBarTwoSymbol" , 
                                                    "BlueBarOneSymbol" , 
                                                    "LogoSymbol" ,
                                                    "BlankSymbol" 
                                                };
            // Builds one tile map per entry in tile_name. The loop runs to pTileMaps_Main.Length
            // (12), so tile_name needs at least that many entries. Some names repeat, such as
            // GreenSevenSymbol at indexes 1 and 6, and each repeat gets its own GetPhantomTileMap
            // call.
            for (int i = 0; i < pTileMaps_Main.Length; i++)
            {
                // GetPhantomTileMap takes an array of names, so each single name is wrapped in a
                // one-element array.
                String[] t_name = new String[] { tile_name[i] };
                pTileMaps_Main[i] = GetPhantomTileMap(t_name);
            }
            // Replaces the field's initial array with a fresh one of 12. The loop below depends on
            // pTileMaps_Main having been filled first.
            pAnims_Main = new AnimatingTileMap[12];
            for (int i = 0; i < 12; i++)
            {
                // Each animating map wraps the tile map at the same index, so pAnims_Main[i]
                // always shows symbol tile_name[i].
                pAnims_Main[i] = new AnimatingTileMap(pTileMaps_Main[i], null, 0,0,0,16f);
            }

            // The loader builds eight seam textures from the JSON data. It uses the prefix Seam0
            // with a trailing space and an empty suffix, and calls GetPhantomTextureFromJSON for
            // each name.
            pMechanicalLoader.SetListOfSeamOptions(x => GetPhantomTextureFromJSON(x), "Seam0 ", string.Empty, 8);
            // Must follow SetListOfSeamOptions, because the list it returns is the one filled by
            // that call.
            pList_SeamOptions = pMechanicalLoader.GetListOfSeamsOptions();

            // Reads back the reel compositions that pMechanicalLoader registered, using the same
            // Reel and _Reelstop pair as in InitAssetConfigs.
            pAEComp_MechOverlays = pMechanicalLoader.GetMechOverlays(x => GetAeComposition(x), @"Reel", "_Reelstop");
			
            // Help pages go into slots 0 to 3 in page order.
            pAEComp_PayCharts[0] = GetAeComposition(@"HelpAE_Page01_AECompData");
            pAEComp_PayCharts[1] = GetAeComposition(@"HelpAE_Page02_AECompData");
            pAEComp_PayCharts[2] = GetAeComposition(@"HelpAE_Page03_AECompData");
            pAEComp_PayCharts[3] = GetAeComposition(@"HelpAE_Page04_AECompData");
            pAEComp_NewspaperSpin = GetAeComposition(@"Tally_NewspaperSpin_AECompData");
            pAEComp_Background = GetAeComposition(@"BGBkgCuts_Data");
            // The plain background and its copy are fetched under their two registered names, one
            // for each field.
            pAEComp_FSBackground = GetAeComposition(@"FSBackground_AECompData");
            // The Copy entry was registered from the same source data as FSBackground_AECompData.
            pAEComp_FishingFeatureFSBackground = GetAeComposition(@"FSBackground_AECompDataCopy");
            pAEComp_ReelFrame = GetAeComposition(@"ReelFrame_ReelFrame_AECompData");
            pAEComp_TallyNewspaperSpin = GetAeComposition(@"Tally_NewspaperSpin_AECompData");
            pAEComp_BonusFishPaths = GetAeComposition(@"Feature_BonusFishPaths_AECompData");
            pAEComp_WormHook = GetAeComposition(@"Feature_WormHook_AECompData");

            // Each fish fills its Award, Bite, Swim and Newspaper slots at the index given by
            // casting its aniTypes member to int.
            pAEComp_FishAward[(int)aniTypes.BASS] = GetAeComposition(@"Feature_BassAward_AECompData");
            pAEComp_FishBite[(int)aniTypes.BASS] = GetAeComposition(@"Feature_BassFishBite_AECompData");
            pAEComp_FishSwim[(int)aniTypes.BASS] = GetAeComposition(@"Feature_BassFishSwim_AECompData");
            pAEComp_FishNewspaper[(int)aniTypes.BASS] = GetAeComposition(@"Feature_BassNewsPaper_AECompData");

            pAEComp_FishAward[(int)aniTypes.CATFISH] = GetAeComposition(@"Feature_CatfishAward_AECompData");
            pAEComp_FishBite[(int)aniTypes.CATFISH] = GetAeComposition(@"Feature_CatFishBite_AECompData");
            pAEComp_FishSwim[(int)aniTypes.CATFISH] = GetAeComposition(@"Feature_CatFishSwim_AECompData");
            pAEComp_FishNewspaper[(int)aniTypes.CATFISH] = GetAeComposition(@"Feature_CatfishNewsPaper_AECompData");

            pAEComp_FishAward[(int)aniTypes.GAR] = GetAeComposition(@"Feature_GarrAward_AECompData");
            pAEComp_FishBite[(int)aniTypes.GAR] = GetAeComposition(@"Feature_GarrFishBite_AECompData");
            pAEComp_FishSwim[(int)aniTypes.GAR] = GetAeComposition(@"Feature_GarrFishSwim_AECompData");
            pAEComp_FishNewspaper[(int)aniTypes.GAR] = GetAeComposition(@"Feature_GarrNewsPaper_AECompData");

            pAEComp_FishAward[(int)aniTypes.GUPPY] = GetAeComposition(@"Feature_GuppyAward_AECompData");
            pAEComp_FishBite[(int)aniTypes.GUPPY] = GetAeComposition(@"Feature_GuppyFishBite_AECompData");
            pAEComp_FishSwim[(int)aniTypes.GUPPY] = GetAeComposition(@"Feature_GuppyFishSwim_AECompData");
            pAEComp_FishNewspaper[(int)aniTypes.GUPPY] = GetAeComposition(@"Feature_GuppyNewsPaper_AECompData");

            pAEComp_FishAward[(int)aniTypes.PAN] = GetAeComposition(@"Feature_PanAwarded_AECompData");
            pAEComp_FishBite[(int)aniTypes.PAN] = GetAeComposition(@"Feature_PanFishBite_AECompData");
            pAEComp_FishSwim[(int)aniTypes.PAN] = GetAeComposition(@"Feature_PanFishSwim_AECompData");
            pAEComp_FishNewspaper[(int)aniTypes.PAN] = GetAeComposition(@"Feature_PanNewsPaper_AECompData");

            pAEComp_FishAward[(int)aniTypes.SUCKER] = GetAeComposition(@"Feature_SuckerAward_AECompData");
            pAEComp_FishBite[(int)aniTypes.SUCKER] = GetAeComposition(@"Feature_SuckerFishBite_AECompData");
            pAEComp_FishSwim[(int)aniTypes.SUCKER] = GetAeComposition(@"Feature_SuckerFishSwim_AECompData");
            pAEComp_FishNewspaper[(int)aniTypes.SUCKER] = GetAeComposition(@"Feature_SuckerNewsPaper_AECompData");

            pAEComp_FishAward[(int)aniTypes.WALLEYE] = GetAeComposition(@"Feature_WalleyeAward_AECompData");
            pAEComp_FishBite[(int)aniTypes.WALLEYE] = GetAeComposition(@"Feature_WalleyeFishBite_AECompData");
            pAEComp_FishSwim[(int)aniTypes.WALLEYE] = GetAeComposition(@"Feature_WalleyeFishSwim_AECompData");
            pAEComp_FishNewspaper[(int)aniTypes.WALLEYE] = GetAeComposition(@"Feature_WalleyeNewsPaper_AECompData");

            // Only the Award and Newspaper slots are set for BOOT, matching the two compositions
            // registered for it.
            pAEComp_FishAward[(int)aniTypes.BOOT] = GetAeComposition(@"Feature_BootAward_AECompData");
            pAEComp_FishNewspaper[(int)aniTypes.BOOT] = GetAeComposition(@"Feature_BootNewsPaper_AECompData");

            // RAINBOW likewise fills only its Award and Newspaper slots.
            pAEComp_FishAward[(int)aniTypes.RAINBOW] = GetAeComposition(@"Feature_RainbowAward_AECompData");
            pAEComp_FishNewspaper[(int)aniTypes.RAINBOW] = GetAeComposition(@"Feature_RainbowNewsPaper_AECompData");

            // Fisherman compositions are placed by plain index, not by aniTypes.
            pAEComp_Fisherman[0] = GetAeComposition(@"Feature_FishermanOne_AECompData");
            pAEComp_Fisherman[1] = GetAeComposition(@"Feature_FishermanTwo_AECompData");
            pAEComp_Fisherman[2] = GetAeComposition(@"Feature_FishermanThree_AECompData");

            // The name matches the particle entry registered at 2048 by 1152, which is not the AE
            // composition of the same stem.
            pPart_FSBackground = GetNewParticleSystem(@"FSBackground");
            // Called straight after each fetch, so both systems are set this way before any other
            // code can use them.
            pPart_FSBackground.ActivateFullOffset();
            pPart_TransitionBubbles = GetNewParticleSystem(@"TransitionBubbles");
            pPart_TransitionBubbles.ActivateFullOffset();

            // All three fonts come from the same Fonts1 source and differ only by glyph prefix.
            pFont_Tally = GetPhantomFont("Fonts1", "TotalFont_");
            pFont_Fish = GetPhantomFont("Fonts1", "FishFont_");
            pFont_Rainbow = GetPhantomFont("Fonts1", "RainbowFont_");

            // The three bonus music tracks go into slots 0 to 2 in number order.
            pSamples_BonusMusic[0] = GetPhantomSample(@"SND_BONUS1");
            pSamples_BonusMusic[1] = GetPhantomSample(@"SND_BONUS2");
            pSamples_BonusMusic[2] = GetPhantomSample(@"SND_BONUS3");

            // Stop sounds in left, center and right order, following the registration order.
            pSamples_ReelStops[0] = GetPhantomSample(@"SND_ReelStopMedL");
            pSamples_ReelStops[1] = GetPhantomSample(@"SND_ReelStopCenter");
            pSamples_ReelStops[2] = GetPhantomSample(@"SND_ReelStopMedR");

            // pSamples_BonusLanding takes the BONUS_TRIGGER sounds.
            pSamples_BonusLanding[0] = GetPhantomSample(@"SND_BONUS_TRIGGER1");
            pSamples_BonusLanding[1] = GetPhantomSample(@"SND_BONUS_TRIGGER2");
            pSamples_BonusLanding[2] = GetPhantomSample(@"SND_BONUS_TRIGGER3");
            // pSamples_BonusTrigger takes the MAIN_BONUS_TRIGGER sounds, a separate set of keys.
            pSamples_BonusTrigger[0] = GetPhantomSample(@"SND_MAIN_BONUS_TRIGGER1");
            pSamples_BonusTrigger[1] = GetPhantomSample(@"SND_MAIN_BONUS_TRIGGER2");
            pSamples_BonusTrigger[2] = GetPhantomSample(@"SND_MAIN_BONUS_TRIGGER3");

            // Six welcome samples fill the whole array. Its length of 6 must match this count.
            pSamples_BonusWelcome[0] = GetPhantomSample(@"SND_BONUS_WELCOME1");
            pSamples_BonusWelcome[1] = GetPhantomSample(@"SND_BONUS_WELCOME2");
            pSamples_BonusWelcome[2] = GetPhantomSample(@"SND_BONUS_WELCOME3");
            pSamples_BonusWelcome[3] = GetPhantomSample(@"SND_BONUS_WELCOME4");
            pSamples_BonusWelcome[4] = GetPhantomSample(@"SND_BONUS_WELCOME5");
            pSamples_BonusWelcome[5] = GetPhantomSample(@"SND_BONUS_WELCOME6");

            pSamples_BonusPressButton[0] = GetPhantomSample(@"SND_PRESS_BUTTON1");
            pSamples_BonusPressButton[1] = GetPhantomSample(@"SND_PRESS_BUTTON2");
            pSamples_BonusPressButton[2] = GetPhantomSample(@"SND_PRESS_BUTTON3");

            // Each of these assignments replaces the placeholder PhantomSample that the field was
            // given at declaration.
            pSample_AFTER_PROG_BUBBLES_DOWN = GetPhantomSample(@"SND_AFTER_PROG_BUBBLES_DOWN");
            pSample_BONUS_END = GetPhantomSample(@"SND_BONUS_END");
            pSample_BONUS_INTRO = GetPhantomSample(@"SND_BONUS_INTRO");
            pSample_BONUS_INTRO_LOOP = GetPhantomSample(@"SND_BONUS_INTRO_LOOP");
            pSample_FISH_FIGHT = GetPhantomSample(@"SND_FISH_FIGHT");
            pSample_FISHREEL_HOOK = GetPhantomSample(@"SND_FISHREEL_HOOK");
            pSample_GETHOOKED_BOOT = GetPhantomSample(@"SND_GETHOOKED_BOOT");
            pSample_PULL_FISH1 = GetPhantomSample(@"SND_PULL_FISH1");
            pSample_PULL_FISH2 = GetPhantomSample(@"SND_PULL_FISH2");
            pSample_PULL_FISH3 = GetPhantomSample(@"SND_PULL_FISH3");
            pSample_PULL_FISH_LAST = GetPhantomSample(@"SND_PULL_FISH_LAST");
            pSample_REEL_EM_IN_PROGRESSIVE = GetPhantomSample(@"SND_REEL_EM_IN_PROGRESSIVE");
            pSample_RETRIGGER = GetPhantomSample(@"SND_RETRIGGER");
            pSample_WRESTLE_FISH1 = GetPhantomSample(@"SND_WRESTLE_FISH1");
            pSample_WRESTLE_FISH2 = GetPhantomSample(@"SND_WRESTLE_FISH2");
            pSample_WRESTLE_FISH_FINAL_PULL = GetPhantomSample(@"SND_WRESTLE_FISH_FINAL_PULL");
            // Last lookup. After this returns, every field this method assigns is filled.
            pSample_Intro = GetPhantomSample(@"SND_RE2_Game_Intro");
        }


    }
}
