/*
 * Declares and fills the CashSpin asset map in two phases. InitAssetConfigs registers every file
 * to pull from the CashSpinHD.unity3d bundle: JSON texture sets, two text files, wrapped AE
 * compositions and particle systems, and forty audio clips. InitializeAssets later looks each one
 * up by the same string key and stores it in a public field for game code, so keys must match
 * exactly across the two phases (SND_FGLoop, for example, is registered as audio and fetched again
 * by that name). InitializeAssets also builds the coordinate loader before SetupPayCharts, which
 * reads a rect from it for every pay chart texture.
 */
using UnityEngine;

/****************************************************************
 * The CashSpinHDAssetMap passes back a Non-Loadable AssetMap
 * with PhantomElements for all of textures, audio and other
 * assets needed for CashSpin. It also fills an AssetBundle
 * with all the unityasset files it needs.
 * 
 * This class should be the canonical source for all assets
 * used by CashSpin.
 * 
 ****************************************************************/
namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.CashSpinHD {
    /// <summary>
    /// Apart from the presized arrays and the two pay chart lists, the fields stay null until
    /// InitializeAssets assigns them, so game code should not read them before then.
    /// </summary>
    public class CashSpinHDAssetMap : AssetMap {
    	
		/// <summary>
		/// Holds help pages Page01 to Page05 in order; InitializeAssets replaces this array with a
		/// fresh five-element one before filling it.
		/// </summary>
		public PhantomTexture[] 			pTextures_HelpPage = new PhantomTexture[5];
    	public PhantomTexture 				pTexture_AText,
    										pTexture_BSReelPlate,
    										pTexture_FSHeader,
    										pTexture_FSReelFrame,
    										pTexture_FSReelPlate,
    										pTexture_Logo,
    										pTexture_MoneyBagsBonusTitle,
    										pTexture_PickABagBackground,
    										pTexture_PickText,
											pTexture_PressSpinButtonText,
											pTexture_PrizeText,
    										pTexture_ReelFrame,
    										pTexture_TwoFortyThreeWaysToWinText,
    										pTexture_USpinWheel,
                                            pTexture_WheelCenter,
											pTexture_WheelPointer,
                                            pTexture_WheelMeter;
        public PhantomTexture[]				pTextures_ReelplateBorders = new PhantomTexture[4];

        public PhantomTileMap               pTileMap_MainStaticSymbols,
                                            pTileMap_FreeStaticSymbols,
											pTileMap_Anticipation,
											pTileMap_BonusSymbolHitAnim,
											pTileMap_MoneyBag,
											pTileMap_MoneyBagSymbolAnim,
											pTileMap_MoneyBagSymbolHitAnim,
    										pTileMap_USpinSymbolAnim,
											pTileMap_WildSymbolAnim;

        /// <summary>
        /// Thirteen reel symbol animations, one for each name in the main static symbol list built
        /// in InitializeAssets.
        /// </summary>
        public AnimatingTileMap[]           pAnims_Main;
										
		public PhantomFont					pFont_MBBonusLoseFont,
                                            pFont_MBBonusWinFont,
                                            pFont_WheelMeter;

		/// <summary>
		/// Each composition is fetched by the key registered for it in AddWarppedAssets.
		/// </summary>
		public AnimatingAEComposition		AEComp_Diamond,
											AEComp_DollarSign,
                                            AEComp_Emerald,
											AEComp_MoneyBag,
                                            AEComp_Ruby,
                                            AEComp_SpinLight,
											AEComp_USpin,
											AEComp_USpinHit,
											AEComp_Wild,
											AEComp_WinLight;

		public NewPhantomParticleSystem		pPart_AnticipatiionAnim,
                                            pPart_MoneyBagHit; 
		
		/// <summary>
		/// The three-element arrays are filled by one loop over suffixes 1 to 3; the one-element
		/// rollup arrays hold the same clips as pSample_Rollup and pSample_RollupSnap.
		/// </summary>
		public PhantomSample[]				pSamples_Anticipations = new PhantomSample[3],
											pSamples_BSReelSpins = new PhantomSample[3],
											pSamples_MoneyBagAnticipations = new PhantomSample[3],
											pSamples_rollup = new PhantomSample[1],
											pSamples_rollupSnap = new PhantomSample[1];
		public PhantomSample				pSample_CashSpinAlarm,
											pSample_CromaticScale2,
											pSample_FGIntro,
											pSample_FGLoop,
											pSample_FGOutro,
											pSample_FGRack,
											pSample_FGSnap,
											pSample_FreeGames,
											pSample_JackpotCelebration,
											pSample_JPMajor,
											pSample_JPMinor,
											pSample_MBIntro,
											pSample_MBOutro,
											pSample_MBSnap,
											pSample_MoneyBagBonus_01,
											pSample_MoneyBagCoinLoop,
											pSample_MoneyBagLoop,
											pSample_ReelSpinStart,
											pSample_ReelStop2,
											pSample_Rollup,
											pSample_RollupSnap,
											pSample_SelectASymbol,
											pSample_VOMoreFreeGames,
											pSample_VOTouchAndSpinToWin,
											pSample_WheelClickFast,
											pSample_Winner,
											pSample_WSIntro,
											pSample_WSMotorDown2,
											pSample_WSOutro,
											pSample_WSRack,
											pSample_WSWait;
											
		/// <summary>
		/// Both loaders are built near the end of InitializeAssets from the two text files
		/// registered in InitAssetConfigs.
		/// </summary>
		public MathLoader					mathLoader_CS;
    	public CoordLoader					coordLoader_CS;
    	
		/// <summary>
		/// Parallel lists: entry k of each describes the same pay chart group, and within a group
		/// texture j is paired with rect j, so the two must always be appended together.
		/// </summary>
		public PhantomArrayList<PhantomTexture[]>			pList_PayChartTextures = new PhantomArrayList<PhantomTexture[]> ();
		public PhantomArrayList<PhantomRect[]>				pList_PayChart_Rects = new PhantomArrayList<PhantomRect[] >();

        public CashSpinHDAssetMap(Atlas atlas):base(atlas)
		{
		}

		/// <summary>
		/// Runs the base setup first, then fills one config for the CashSpinHD.unity3d bundle and
		/// adds it to assetConfigs only after every file has been registered on it.
		/// </summary>
		protected override void InitAssetConfigs() {
			base.InitAssetConfigs();

			AssetConfig CS_CONFIG = new AssetConfig("CashSpinHD.unity3d");
			//Alphas
			AssetMapHelper.AddJsonFilesToAssetConfig(CS_CONFIG, "Alpha", 1);
			//Fonts
			AssetMapHelper.AddJsonFilesToAssetConfig(CS_CONFIG, "Fonts", 1);
			//Non-Alphas
			AssetMapHelper.AddJsonFilesToAssetConfig(CS_CONFIG, "NonAlpha", 6);

			// These text files are read back in InitializeAssets, CashSpin90Percent by
			// GetMathLoader and CashSpinHDUnityScreenCoords by GetCoordLoader, so renaming either
			// means changing both places.
			CS_CONFIG.AddFileToLoad (new AssetData("CashSpin90Percent", AssetType.Text));
			CS_CONFIG.AddFileToLoad(new AssetData("CashSpinHDUnityScreenCoords", AssetType.Text));
			// Wrapped composition and particle data go on the same config as everything else,
			// ahead of the audio entries.
			AddWarppedAssets (CS_CONFIG);

            #region Audio
			// Each entry pairs an SND_ name with a second name; the SND_ name is the one
			// InitializeAssets passes to GetPhantomSample. The Anticipation, BS_ReelSpin and
			// MoneyBagAnticipation groups must keep suffixes 1 to 3, because their lookup names
			// are built by a loop.
			CS_CONFIG.AddFileToLoad(new AssetData("SND_Anticipation1", "Anticipation1", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_Anticipation2", "Anticipation2", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_Anticipation3", "Anticipation3", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_BS_ReelSpin_01", "BS_ReelSpin_01", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_BS_ReelSpin_02", "BS_ReelSpin_02", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_BS_ReelSpin_03", "BS_ReelSpin_03", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_CashSpinAlarm", "CashSpinAlarm", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_CromaticScale_2", "CromaticScale_2", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_FGIntro", "FGIntro", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_FGLoop", "FGLoop", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_FGOutro", "FGOutro", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_FGRack", "FGRack", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_FGSnap", "FGSnap", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_FreeGames", "FreeGames", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_jackpot-celebration", "jackpot-celebration", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_JPMajor", "JPMajor", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_JPMinor", "JPMinor", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_MBIntro", "MBIntro", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_MBOutro", "MBOutro", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_MBSnap", "MBSnap", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_MoneyBagAnticipation1", "MoneyBagAnticipation1", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_MoneyBagAnticipation2", "MoneyBagAnticipation2", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_MoneyBagAnticipation3", "MoneyBagAnticipation3", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_MoneyBagBonus_01", "MoneyBagBonus_01", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_MoneyBagCoinLoop", "MoneyBagCoinLoop", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_MoneyBagLoop", "MoneyBagLoop", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_reelspinStart", "reelspinStart", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_ReelStop2", "ReelStop2", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_rollup", "rollup", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_rollupSnap", "rollupSnap", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_Select_a_symbol", "Select_a_symbol", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_VO_MoreFreeGames", "VO_MoreFreeGames", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_VO_TouchAndSpinToWin", "VO_TouchAndSpinToWin", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_WheelClickFast", "WheelClickFast", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_Winner", "Winner", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_WSIntro", "WSIntro", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_WSMotorDown2", "WSMotorDown2", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_WSOutro", "WSOutro", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_WSRack", "WSRack", AssetType.Audio));
			CS_CONFIG.AddFileToLoad(new AssetData("SND_WSWait", "WSWait", AssetType.Audio));
	        #endregion
			assetConfigs.Add (CS_CONFIG);
		}

        /// <summary>
        /// Registers twelve wrapped entries: ten AE compositions created with the current viewWidth
        /// and viewHeight, and two particle systems given no view size. The composition names here
        /// are the exact keys later passed to GetAeComposition.
        /// </summary>
        private void AddWarppedAssets(AssetConfig assetConfigFromBundle)
        {
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("DiamondAnimAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("DollarSignSymbolAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("EmeraldAnimAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("MoneyBagAnimAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("RubyAnimAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("SpinLightAnimAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("USpinAnimAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("USpinHitAnimAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("WildAnimAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("WinLightAnimAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("AnticipationAnim", typeof(NewPhantomParticleSystem)));
            assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("MoneyBagHit", typeof(NewPhantomParticleSystem)));
        }

        /// <summary>
        /// Resolves every key registered in InitAssetConfigs into a typed field, grouped as
        /// textures, tile maps, fonts, compositions and samples. The loaders and pay charts come
        /// last.
        /// </summary>
        protected override void InitializeAssets() {
			int	iAssetIndex;
			#region Textures
			pTextures_HelpPage = new PhantomTexture[5];
			// Builds the names Page01 through Page05; the hard-coded 0 gives two-digit names only
			// up to page 9, so a tenth page would be requested as Page010.
			for (iAssetIndex = 0; iAssetIndex < 5; iAssetIndex++) {
				pTextures_HelpPage [iAssetIndex] = GetPhantomTextureFromJSON("Page0" + (iAssetIndex+1).ToString());
			}
			// Several fields load a texture under a different name, such as pTexture_BSReelPlate
			// from BSBkg and pTexture_USpinWheel from CSWheel, so search by the string, not the
			// field name, when replacing art.
			pTexture_AText = GetPhantomTextureFromJSON("AText");
			pTexture_BSReelPlate = GetPhantomTextureFromJSON("BSBkg");
			pTexture_FSHeader = GetPhantomTextureFromJSON("TwoTimes");
			pTexture_FSReelFrame = GetPhantomTextureFromJSON("FSReelFrame");
			pTexture_FSReelPlate = GetPhantomTextureFromJSON("FSBkg");
			pTexture_Logo = GetPhantomTextureFromJSON("CSpinLogo");
			pTexture_MoneyBagsBonusTitle = GetPhantomTextureFromJSON("MBBonusHeadline");
			pTexture_PickABagBackground = GetPhantomTextureFromJSON("MBBonusBkg");
			pTexture_PickText = GetPhantomTextureFromJSON("PickText");
			pTexture_PressSpinButtonText = GetPhantomTextureFromJSON("SpinTheWheelText");
			pTexture_PrizeText = GetPhantomTextureFromJSON("PrizeText");
			pTexture_ReelFrame = GetPhantomTextureFromJSON("BSReelFrame");
			pTexture_TwoFortyThreeWaysToWinText = GetPhantomTextureFromJSON("WaysToWinText");
			pTexture_USpinWheel = GetPhantomTextureFromJSON("CSWheel");
            pTexture_WheelCenter = GetPhantomTextureFromJSON("WheelCenter");
			pTexture_WheelPointer = GetPhantomTextureFromJSON("pointer");
			pTexture_WheelMeter = GetPhantomTextureFromJSON("WheelMeter");
			#endregion
			
			#region TileMaps			
			pTileMap_MoneyBag = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("MoneyBag_", 3));

            // Positions in this list line up with the third AnimatingTileMap argument below, which
            // runs from 0 (WildAnim) to 12 (USpinSymbol); keep the list and those indices in step
            // when adding or reordering symbols.
            string[] mainReelSymbolStaticFrameNames = new[]{"WildAnim","DiamondSymbol", "RubySymbol", "EmeraldSymbol", "DollarSignSymbol",
                "AceSymbol", "KingSymbol", "QueenSymbol", "JackSymbol", "TenSymbol", "NineSymbol", "MoneyBag", "USpinSymbol"};
			pTileMap_MainStaticSymbols = GetPhantomTileMap(mainReelSymbolStaticFrameNames);
			// Sized to the 13 names above; every slot from 0 to 12 is filled below, though not in
			// index order.
			pAnims_Main = new AnimatingTileMap[13];
			pAnims_Main[1] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 1, 0, 0, 16, false);
			pAnims_Main[2] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 2, 0, 0, 16, false);
			pAnims_Main[3] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 3, 0, 0, 16, false);
			// Like its neighbours, slot 4 uses the main static symbol tile map.
			pAnims_Main[4] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 4, 0, 0, 16, false);
			// Indices 5 to 10 omit the trailing false argument that the other entries pass, so
			// they use the constructor form without it.
			pAnims_Main[5] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 5, 0, 0, 16);
			pAnims_Main[6] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 6, 0, 0, 16);
			pAnims_Main[7] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 7, 0, 0, 16);
			pAnims_Main[8] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 8, 0, 0, 16);
			pAnims_Main[9] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 9, 0, 0, 16);
			pAnims_Main[10] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 10, 0, 0, 16);
			pAnims_Main [0] = new AnimatingTileMap (pTileMap_MainStaticSymbols, null, 0, 0, 0, 16, false);
            pAnims_Main[11] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 11, 0, 0, 16, false);
            pAnims_Main[12] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 12, 0, 0, 16, false);
			
			#endregion
			
			#region Fonts
			// All three fonts come from the same Fonts1 set and are told apart by their name
			// prefix.
			pFont_MBBonusLoseFont = GetPhantomFont("Fonts1", "MBBonusLoseFont_");
			pFont_MBBonusWinFont = GetPhantomFont("Fonts1", "MBBonusWinFont_");
            pFont_WheelMeter = GetPhantomFont("Fonts1", "WheelMeterFont_");
			#endregion
			#region AEComps
			// Keys must match the WrappedAssetData names in AddWarppedAssets; the dollar sign key,
			// for one, ends in SymbolAECompData unlike its neighbours.
			AEComp_Diamond = GetAeComposition ("DiamondAnimAECompData");
			AEComp_DollarSign = GetAeComposition ("DollarSignSymbolAECompData");
			AEComp_Emerald = GetAeComposition ("EmeraldAnimAECompData");
			AEComp_MoneyBag = GetAeComposition ("MoneyBagAnimAECompData");
			// MoneyBag and USpin get identical relative clip rects; the other compositions are
			// left without one.
			AEComp_MoneyBag.CreateRelativeClipRect (new PhantomRect (0, 0, 0.12915851f, 0.2013889f));
			AEComp_Ruby = GetAeComposition ("RubyAnimAECompData");
            AEComp_SpinLight = GetAeComposition("SpinLightAnimAECompData");
			AEComp_USpin = GetAeComposition ("USpinAnimAECompData");
			AEComp_USpin.CreateRelativeClipRect (new PhantomRect (0, 0, 0.12915851f, 0.2013889f));
			AEComp_USpinHit = GetAeComposition ("USpinHitAnimAECompData");
			AEComp_Wild = GetAeComposition ("WildAnimAECompData");
            AEComp_WinLight = GetAeComposition("WinLightAnimAECompData");
			#endregion
			#region Samples
			// Builds keys such as SND_Anticipation1, SND_BS_ReelSpin_01 and
			// SND_MoneyBagAnticipation3 to match the registrations. The != 3 test relies on the
			// index starting at 0 and on all three arrays having length 3.
			for (iAssetIndex = 0; iAssetIndex != 3; iAssetIndex++) {
				pSamples_Anticipations[iAssetIndex] = GetPhantomSample ("SND_Anticipation"+(iAssetIndex+1).ToString ());
				pSamples_BSReelSpins[iAssetIndex] = GetPhantomSample ("SND_BS_ReelSpin_0"+(iAssetIndex+1).ToString ());
				pSamples_MoneyBagAnticipations[iAssetIndex] = GetPhantomSample ("SND_MoneyBagAnticipation"+(iAssetIndex+1).ToString ());
			}
			// SND_rollup and SND_rollupSnap are each fetched twice, once into the one-element
			// arrays and once into the single fields below.
			pSamples_rollup[0] = GetPhantomSample ("SND_rollup");
			pSamples_rollupSnap[0] = GetPhantomSample ("SND_rollupSnap");
			pSample_CashSpinAlarm = GetPhantomSample ("SND_CashSpinAlarm");
			pSample_CromaticScale2 = GetPhantomSample ("SND_CromaticScale_2");
			pSample_FGIntro = GetPhantomSample ("SND_FGIntro");
			pSample_FGLoop = GetPhantomSample ("SND_FGLoop");
			pSample_FGOutro = GetPhantomSample ("SND_FGOutro");
			pSample_FGRack = GetPhantomSample ("SND_FGRack");
			pSample_FGSnap = GetPhantomSample ("SND_FGSnap");
			pSample_FreeGames = GetPhantomSample ("SND_FreeGames");
			pSample_JackpotCelebration = GetPhantomSample ("SND_jackpot-celebration");
			pSample_JPMajor = GetPhantomSample ("SND_JPMajor");
			pSample_JPMinor = GetPhantomSample ("SND_JPMinor");
			pSample_MBIntro = GetPhantomSample ("SND_MBIntro");
			pSample_MBOutro = GetPhantomSample ("SND_MBOutro");
			pSample_MBSnap = GetPhantomSample ("SND_MBSnap");
			pSample_MoneyBagBonus_01 = GetPhantomSample ("SND_MoneyBagBonus_01");
			pSample_MoneyBagCoinLoop = GetPhantomSample ("SND_MoneyBagCoinLoop");
			pSample_MoneyBagLoop = GetPhantomSample ("SND_MoneyBagLoop");
			pSample_ReelSpinStart = GetPhantomSample("SND_reelspinStart");
			pSample_ReelStop2 = GetPhantomSample("SND_ReelStop2");
			pSample_Rollup = GetPhantomSample ("SND_rollup");
			pSample_RollupSnap = GetPhantomSample ("SND_rollupSnap");
			pSample_SelectASymbol = GetPhantomSample ("SND_Select_a_symbol");
			pSample_VOMoreFreeGames = GetPhantomSample ("SND_VO_MoreFreeGames");
			pSample_VOTouchAndSpinToWin = GetPhantomSample ("SND_VO_TouchAndSpinToWin");
			pSample_WheelClickFast = GetPhantomSample ("SND_WheelClickFast");
			pSample_Winner = GetPhantomSample ("SND_Winner");
			pSample_WSIntro = GetPhantomSample ("SND_WSIntro");
			pSample_WSMotorDown2 = GetPhantomSample ("SND_WSMotorDown2");
			pSample_WSOutro = GetPhantomSample ("SND_WSOutro");
			pSample_WSRack = GetPhantomSample ("SND_WSRack");
			pSample_WSWait = GetPhantomSample ("SND_WSWait");
			#endregion
			// Must be assigned before SetupPayCharts runs, since that method reads every pay chart
			// rect from this loader.
			coordLoader_CS = GetCoordLoader("CashSpinHDUnityScreenCoords");
			mathLoader_CS = GetMathLoader("CashSpin90Percent", false, false);

			SetupPayCharts();
		}
		
		/// <summary>
		/// Builds five groups of pay chart parts, 23 textures in all, each paired with the rect at
		/// the same array index; together the groups use every rect id from 30 to 52 exactly once.
		/// New arrays are allocated for every group because the lists keep the references just
		/// added, and refilling an added array would change the earlier group.
		/// </summary>
		private void SetupPayCharts()
		{
			// Setup PayChart texture + rect array pairs
			PhantomTexture[] textures;
			PhantomRect[] rects;
			
			textures = new PhantomTexture[5];
			rects = new PhantomRect[5];
			// Rect ids within a group do not follow texture order; LaunchesMBFeature uses 33 while
			// LaunchesUSpinFeature uses 32, so each texture must keep the id written beside it.
			textures[0] = GetPhantomTextureFromJSON("JackpotPays");		rects[0] = coordLoader_CS.GetRect(30);
			textures[1] = GetPhantomTextureFromJSON("LaunchesMBFeature");	rects[1] = coordLoader_CS.GetRect(33);
			textures[2] = GetPhantomTextureFromJSON("LaunchesUSpinFeature");	rects[2] = coordLoader_CS.GetRect(32);
			textures[3] = GetPhantomTextureFromJSON("Pays");			rects[3] = coordLoader_CS.GetRect(34);
			textures[4] = GetPhantomTextureFromJSON("WheelPays");		rects[4] = coordLoader_CS.GetRect(31);
			// Appended as a pair so both lists keep the same length and group index.
			pList_PayChartTextures.Add(textures);
			pList_PayChart_Rects.Add(rects);
			
			textures = new PhantomTexture[5];
			rects = new PhantomRect[5];
			textures[0] = GetPhantomTextureFromJSON("AllAllowedBetsText");	rects[0] = coordLoader_CS.GetRect(37);
			textures[1] = GetPhantomTextureFromJSON("AllPaysExcept");		rects[1] = coordLoader_CS.GetRect(38);
			textures[2] = GetPhantomTextureFromJSON("MalfunctionVoidsText");	rects[2] = coordLoader_CS.GetRect(36);
			textures[3] = GetPhantomTextureFromJSON("SpecialPaysHeadline");	rects[3] = coordLoader_CS.GetRect(39);
			textures[4] = GetPhantomTextureFromJSON("WildAppearsText");		rects[4] = coordLoader_CS.GetRect(35);
			pList_PayChartTextures.Add(textures);
			pList_PayChart_Rects.Add(rects);
			
			textures = new PhantomTexture[6];
			rects = new PhantomRect[6];
			textures[0] = GetPhantomTextureFromJSON("IfTheWheelStopsText");	rects[0] = coordLoader_CS.GetRect(42);
			textures[1] = GetPhantomTextureFromJSON("TheMannerInWhichText");	rects[1] = coordLoader_CS.GetRect(41);
			textures[2] = GetPhantomTextureFromJSON("ThreeScatteredText");	rects[2] = coordLoader_CS.GetRect(43);
			textures[3] = GetPhantomTextureFromJSON("USpinAppearsText");		rects[3] = coordLoader_CS.GetRect(40);
			textures[4] = GetPhantomTextureFromJSON("USpinHeadline");		rects[4] = coordLoader_CS.GetRect(44);
			// Only this group has six entries, and TouchingAnywhere takes 52, outside the 40 to 44
			// run used by the rest of the group.
			textures[5] = GetPhantomTextureFromJSON("TouchingAnywhere");		rects[5] = coordLoader_CS.GetRect(52);
			pList_PayChartTextures.Add(textures);
			pList_PayChart_Rects.Add(rects);
			
			textures = new PhantomTexture[4];
			rects = new PhantomRect[4];
			textures[0] = GetPhantomTextureFromJSON("FreeGamesBonusFeature");	rects[0] = coordLoader_CS.GetRect(48);
			textures[1] = GetPhantomTextureFromJSON("MBAppears");		rects[1] = coordLoader_CS.GetRect(45);
			textures[2] = GetPhantomTextureFromJSON("MoneyBagBonusFeature1");	rects[2] = coordLoader_CS.GetRect(47);
			textures[3] = GetPhantomTextureFromJSON("MoneyBagBonusFeature2");	rects[3] = coordLoader_CS.GetRect(46);
			pList_PayChartTextures.Add(textures);
			pList_PayChart_Rects.Add(rects);
			
			textures = new PhantomTexture[3];
			rects = new PhantomRect[3];
			textures[0] = GetPhantomTextureFromJSON("BetWaysWin");		rects[0] = coordLoader_CS.GetRect(50);
			textures[1] = GetPhantomTextureFromJSON("PayBoxDetails");		rects[1] = coordLoader_CS.GetRect(49);
			textures[2] = GetPhantomTextureFromJSON("PaylinesHeadline");	rects[2] = coordLoader_CS.GetRect(51);
			pList_PayChartTextures.Add(textures);
			pList_PayChart_Rects.Add(rects);
		}
		
    }
}
