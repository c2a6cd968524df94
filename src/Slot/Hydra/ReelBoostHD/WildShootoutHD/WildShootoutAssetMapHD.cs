/*
 * Holds the assets the Wild Shootout HD slot reads at runtime: sounds, textures, tile maps,
 * per-symbol animation tables, After Effects compositions, and the coordinate and math loaders.
 * The work happens in two phases. InitAssetConfigs registers the bundle and each file to fetch
 * from it. InitializeAssets later turns those names into objects and stores them in the public
 * fields. The sound, composition and loader names fetched in the second phase are the ones
 * registered in the first; for example, "SND_WILD_GUNSHOT" is listed in AddSoundsToConfig and
 * requested in SetupSounds.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD
{
	public class WildShootoutAssetMapHD : AssetMap
	{
		/// <summary>
		/// Each single sample field below is filled by SetupSounds from the SND_ name of the same
		/// stem that AddSoundsToConfig registers.
		/// </summary>
		public PhantomSample pSample_WS_SLOT_INTRO;

		public PhantomSample pSample_BONUS_MUSIC_END;

		public PhantomSample pSample_BONUS_MUSIC_LOOP;

		public PhantomSample pSample_BONUS_TALLY;

		public PhantomSample pSample_EXP_WILD_BASE_GAME;

		public PhantomSample pSample_EXP_WILD_FREESPIN;

		public PhantomSample pSample_WILD_GUNSHOT;

		public PhantomTexture pTexture_Background;

		public PhantomTexture pTexture_FSBackground;

		public PhantomTexture pTexture_Help01Text01;

		public PhantomTexture pTexture_Help01Text02;

		public PhantomTexture pTexture_Help01Text03;

		public PhantomTexture pTexture_Help02Text01;

		public PhantomTexture pTexture_Help02Text02;

		public PhantomTexture pTexture_Help03Text01;

		public PhantomTexture pTexture_Help03Text02;

		public PhantomTexture pTexture_Help04Text01;

		public PhantomTexture pTexture_Help04Text02;

		public PhantomTexture pTexture_Help04Text03;

		public PhantomTexture pTexture_HelpBasePaylines01;

		public PhantomTexture pTexture_HelpBasePaylines02;

		public PhantomTexture pTexture_HelpFSPaylines01;

		public PhantomTexture pTexture_HelpFSPaylines02;

		public PhantomTexture pTexture_HelpBackground;

		public PhantomTexture pTexture_HelpPageShootOutLogo;

		public PhantomTexture pTexture_WinLines;

		public PhantomTexture pTexture_WinRules;

		public PhantomTexture pTexture_Wood;

		/// <summary>
		/// Six reel frame textures, with SherrifFrameReel01 at index 0 through SherrifFrameReel06
		/// at index 5. The COORDS_SherrifFrameReel constants run the other way, with 01 at 10 and
		/// 06 at 5, so an index here is not a coordinate index.
		/// </summary>
		public PhantomTexture[] pTexture_SherrifFrameReel;

		/// <summary>
		/// Built from the twelve names in GetMainSymbolStringArray. pAnims_Main passes each plain
		/// symbol ID as the third AnimatingTileMap argument, so ID 2 lines up with position 2,
		/// "BanditSymbol".
		/// </summary>
		public PhantomTileMap pTileMap_MainStaticSymbols;

		/// <summary>
		/// Free-spin counterpart of the main static map, built from GetFreeSymbolStringArray in the
		/// same order.
		/// </summary>
		public PhantomTileMap pTileMap_FreeStaticSymbols;

		/// <summary>
		/// Single-name sheriff maps; the top and bottom pair serves symbol IDs 12 and 13 and is
		/// reused unchanged for 15 and 16.
		/// </summary>
		public PhantomTileMap pTileMap_SheriffMainSymbolTop;

		public PhantomTileMap pTileMap_SheriffMainSymbolBottom;

		public PhantomTileMap pTileMap_SheriffFreeSymbolTop;

		public PhantomTileMap pTileMap_SheriffFreeSymbolBottom;

		/// <summary>
		/// The full-size badge and wild maps stand in for static positions 11 and 0, for
		/// SYMBOL_BONUS and SYMBOL_WILD.
		/// </summary>
		public PhantomTileMap pTileMap_BadgeSymbolFullMain;

		public PhantomTileMap pTileMap_BadgeSymbolFullFree;

		public PhantomTileMap pTileMap_WildSymbolFullMain;

		public PhantomTileMap pTileMap_WildSymbolFullFree;

		/// <summary>
		/// Base-game animation table indexed by symbol ID and sized SYMBOL_COUNT (17), so valid IDs
		/// are 0 to 16 and anything higher is out of range.
		/// </summary>
		public AnimatingTileMap[] pAnims_Main;

		public AnimatingTileMap[] pAnims_Free;

		/// <summary>
		/// Single compositions fetched by SetupAEComps; each name was first registered in
		/// AddWarppedAssets as a wrapped asset sized to the view.
		/// </summary>
		public AnimatingAEComposition aeComp_BonusHitAECompData;

		public AnimatingAEComposition aeComp_BonusTriggerAECompData;

		public AnimatingAEComposition aeComp_FSBonusHitAECompData;

		public AnimatingAEComposition aeComp_FSBonusTriggerAECompData;

		public AnimatingAEComposition aeComp_FSWildAECompData;

		public AnimatingAEComposition aeComp_WildAECompData;

		public AnimatingAEComposition aeComp_SheriffWildTextAECompData;

		/// <summary>
		/// Index 0 is the base background and index 1 the free-spin one; SetupAEComps sets both to
		/// loop.
		/// </summary>
		public AnimatingAEComposition[] aeComp_BackgroundAECompData;

		/// <summary>
		/// Index 0 is the base sheriff wild and index 1 the free-spin version.
		/// </summary>
		public AnimatingAEComposition[] aeComp_SheriffWildCompData;

		/// <summary>
		/// Five slots but only three distinct sounds: index 0 is BONUS_TRIGGER_2, indices 1 and 3
		/// both hold BONUS_TRIGGER_4, and indices 2 and 4 both hold BONUS_TRIGGER_5.
		/// </summary>
		public PhantomSample[] pSample_BONUS_TRIGGER = new PhantomSample[5];

		/// <summary>
		/// Index i holds REELSPIN number i + 1, so index 0 is SND_REELSPIN1 and index 11 is
		/// SND_REELSPIN12.
		/// </summary>
		public PhantomSample[] pSample_REELSPIN = new PhantomSample[12];

		/// <summary>
		/// Index i holds intro loop number i + 1. All three arrays are allocated here with null
		/// slots that SetupSounds fills.
		/// </summary>
		public PhantomSample[] pSample_WILD_SHOOTOUT_INTRO_LOOP = new PhantomSample[3];

		/// <summary>
		/// Built by SetupLoaders from the "WildShootout_UnityHD" text file registered in
		/// InitAssetConfigs; null until then.
		/// </summary>
		public CoordLoader coordLoader;

		/// <summary>
		/// Built by SetupLoaders from the "WildShootout96Percent" text file registered in
		/// InitAssetConfigs; null until then.
		/// </summary>
		public MathLoader mathLoader;

		/// <summary>
		/// The body itself fetches nothing; fields other than the preallocated sound arrays get
		/// their values in InitializeAssets.
		/// </summary>
		public WildShootoutAssetMapHD(Atlas atlas)
			: base(atlas)
		{
		}

		/// <summary>
		/// Builds one config for the "WildShootoutHD.unity3d" bundle. It lists JSON data, the two
		/// loader text files, the wrapped compositions and every audio file, then appends the
		/// config to assetConfigs.
		/// </summary>
		protected override void InitAssetConfigs()
		{
			// Runs the base setup before this game's bundle config is built and appended.
			base.InitAssetConfigs();
			AssetConfig assetConfig = new AssetConfig("WildShootoutHD.unity3d");
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Alpha", 1);
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "NonAlpha", 4);
			// These two text names are the ones SetupLoaders passes to GetCoordLoader and
			// GetMathLoader, so rename both sides together.
			assetConfig.AddFileToLoad(new AssetData("WildShootout_UnityHD", AssetType.Text));
			assetConfig.AddFileToLoad(new AssetData("WildShootout96Percent", AssetType.Text));
			// Compositions are registered first with the view size; SetupAEComps later fetches
			// them by the same names.
			AddWarppedAssets(assetConfig);
			AddSoundsToConfig(assetConfig);
			// Appended only after every file has been listed on it.
			assetConfigs.Add(assetConfig);
		}

		/// <summary>
		/// Turns the registered names into objects. SetupTileMaps must run before
		/// SetupAnimatedTileMaps, because the animation tables wrap the tile map fields; in the
		/// other order they would be built from null maps.
		/// </summary>
		protected override void InitializeAssets()
		{
			base.InitializeAssets();
			SetupLoaders();
			SetupTextures();
			SetupTileMaps();
			SetupFonts();
			SetupSounds();
			SetupAEComps();
			SetupAnimatedTileMaps();
			SetupParticles();
		}

		private void SetupLoaders()
		{
			coordLoader = GetCoordLoader("WildShootout_UnityHD");
			mathLoader = GetMathLoader("WildShootout96Percent", false, false);
		}

		private void SetupParticles()
		{
		}

		/// <summary>
		/// Each texture is looked up by its field name minus the pTexture_ prefix; for example,
		/// pTexture_Wood comes from "Wood".
		/// </summary>
		private void SetupTextures()
		{
			pTexture_Background = GetPhantomTextureFromJSON("Background");
			pTexture_FSBackground = GetPhantomTextureFromJSON("FSBackground");
			pTexture_WinLines = GetPhantomTextureFromJSON("WinLines");
			pTexture_WinRules = GetPhantomTextureFromJSON("WinRules");
			pTexture_Wood = GetPhantomTextureFromJSON("Wood");
			pTexture_HelpPageShootOutLogo = GetPhantomTextureFromJSON("HelpPageShootOutLogo");
			pTexture_Help01Text01 = GetPhantomTextureFromJSON("Help01Text01");
			pTexture_Help01Text02 = GetPhantomTextureFromJSON("Help01Text02");
			pTexture_Help01Text03 = GetPhantomTextureFromJSON("Help01Text03");
			pTexture_Help02Text01 = GetPhantomTextureFromJSON("Help02Text01");
			pTexture_Help02Text02 = GetPhantomTextureFromJSON("Help02Text02");
			pTexture_Help03Text01 = GetPhantomTextureFromJSON("Help03Text01");
			pTexture_Help03Text02 = GetPhantomTextureFromJSON("Help03Text02");
			pTexture_Help04Text01 = GetPhantomTextureFromJSON("Help04Text01");
			pTexture_Help04Text02 = GetPhantomTextureFromJSON("Help04Text02");
			pTexture_Help04Text03 = GetPhantomTextureFromJSON("Help04Text03");
			pTexture_HelpBasePaylines01 = GetPhantomTextureFromJSON("HelpBasePaylines01");
			pTexture_HelpBasePaylines02 = GetPhantomTextureFromJSON("HelpBasePaylines02");
			pTexture_HelpFSPaylines01 = GetPhantomTextureFromJSON("HelpFSPaylines01");
			pTexture_HelpFSPaylines02 = GetPhantomTextureFromJSON("HelpFSPaylines02");
			pTexture_HelpBackground = GetPhantomTextureFromJSON("HelpBackground");
			pTexture_SherrifFrameReel = new PhantomTexture[6]
			{
				GetPhantomTextureFromJSON("SherrifFrameReel01"),
				GetPhantomTextureFromJSON("SherrifFrameReel02"),
				GetPhantomTextureFromJSON("SherrifFrameReel03"),
				GetPhantomTextureFromJSON("SherrifFrameReel04"),
				GetPhantomTextureFromJSON("SherrifFrameReel05"),
				GetPhantomTextureFromJSON("SherrifFrameReel06")
			};
		}

		/// <summary>
		/// Fetches the compositions registered in AddWarppedAssets. The sheriff wild and background
		/// pairs go into two-slot arrays, base at index 0 and free spins at index 1.
		/// </summary>
		private void SetupAEComps()
		{
			aeComp_BonusHitAECompData = GetAeComposition("BonusHitAECompData");
			aeComp_BonusTriggerAECompData = GetAeComposition("BonusTriggerAECompData");
			aeComp_FSBonusHitAECompData = GetAeComposition("FSBonusHitAECompData");
			aeComp_FSBonusTriggerAECompData = GetAeComposition("FSBonusTriggerAECompData");
			aeComp_BonusTriggerAECompData = GetAeComposition("BonusTriggerAECompData");
			aeComp_SheriffWildTextAECompData = GetAeComposition("SheriffWildTextAECompData");
			aeComp_FSWildAECompData = GetAeComposition("FSWildAECompData");
			aeComp_WildAECompData = GetAeComposition("WildAECompData");
			aeComp_SheriffWildCompData = new AnimatingAEComposition[]
			{
				GetAeComposition("SheriffWildAECompData"),
				GetAeComposition("FSSheriffWildAECompData")
			};
			aeComp_BackgroundAECompData = new AnimatingAEComposition[]
			{
				GetAeComposition("BackgroundAECompData"),
				GetAeComposition("FSBackgroundAECompData")
			};
			// Only the two background compositions are set to loop here; the others keep whatever
			// loop setting they load with.
			aeComp_BackgroundAECompData[0].SetLoopFlag(true);
			aeComp_BackgroundAECompData[1].SetLoopFlag(true);
		}

		/// <summary>
		/// The two static maps take twelve names each, and every other map here takes a single
		/// name. SetupAnimatedTileMaps passes 0 as the third argument for each single-name map.
		/// </summary>
		private void SetupTileMaps()
		{
			pTileMap_MainStaticSymbols = GetPhantomTileMap(GetMainSymbolStringArray());
			pTileMap_FreeStaticSymbols = GetPhantomTileMap(GetFreeSymbolStringArray());
			pTileMap_SheriffMainSymbolTop = GetPhantomTileMap(new string[1] { "SherrifTopSymbol" });
			pTileMap_SheriffMainSymbolBottom = GetPhantomTileMap(new string[1] { "SherrifBottomSymbol" });
			pTileMap_SheriffFreeSymbolTop = GetPhantomTileMap(new string[1] { "FSSherrifTopSymbol" });
			pTileMap_SheriffFreeSymbolBottom = GetPhantomTileMap(new string[1] { "FSSherrifBottomSymbol" });
			pTileMap_BadgeSymbolFullMain = GetPhantomTileMap(new string[1] { "BadgeFullSymbol" });
			pTileMap_BadgeSymbolFullFree = GetPhantomTileMap(new string[1] { "FSBadgeFullSymbol" });
			pTileMap_WildSymbolFullMain = GetPhantomTileMap(new string[1] { "WildFullSymbol" });
			pTileMap_WildSymbolFullFree = GetPhantomTileMap(new string[1] { "FSWildFullSymbol" });
		}

		/// <summary>
		/// The array index is the symbol ID from WildShootoutSlotEnumsHD. The base and free arrays share the same layout and differ only in
		/// the tile maps they use.
		/// </summary>
		private void SetupAnimatedTileMaps()
		{
			pAnims_Main = new AnimatingTileMap[WildShootoutSlotEnumsHD.SYMBOL_COUNT];
			// Wild uses its own full-size map rather than position 0 of the static map.
			pAnims_Main[0] = new AnimatingTileMap(pTileMap_WildSymbolFullMain, null, 0);
			// IDs 1 to 10 use the static map with the ID itself as the third argument; for
			// example, ID 8 pairs with position 8, "DiamondSymbol".
			pAnims_Main[1] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 1);
			pAnims_Main[2] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 2);
			pAnims_Main[3] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 3);
			pAnims_Main[4] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 4);
			pAnims_Main[5] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 5);
			pAnims_Main[6] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 6);
			pAnims_Main[7] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 7);
			pAnims_Main[8] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 8);
			pAnims_Main[9] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 9);
			pAnims_Main[10] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 10);
			// Bonus, ID 11, uses the full badge map, not static position 11.
			pAnims_Main[11] = new AnimatingTileMap(pTileMap_BadgeSymbolFullMain, null, 0);
			// IDs 12 and 13 are the top and bottom halves of the split sheriff.
			pAnims_Main[12] = new AnimatingTileMap(pTileMap_SheriffMainSymbolTop, null, 0);
			pAnims_Main[13] = new AnimatingTileMap(pTileMap_SheriffMainSymbolBottom, null, 0);
			// ID 14, the sheriff wild, reuses static position 1, the same art as the plain sheriff
			// at ID 1.
			pAnims_Main[14] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 1);
			// IDs 15 and 16, the wild sheriff halves, reuse the same top and bottom maps as IDs 12
			// and 13.
			pAnims_Main[15] = new AnimatingTileMap(pTileMap_SheriffMainSymbolTop, null, 0);
			pAnims_Main[16] = new AnimatingTileMap(pTileMap_SheriffMainSymbolBottom, null, 0);
			pAnims_Free = new AnimatingTileMap[WildShootoutSlotEnumsHD.SYMBOL_COUNT];
			pAnims_Free[0] = new AnimatingTileMap(pTileMap_WildSymbolFullFree, null, 0);
			pAnims_Free[1] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 1);
			pAnims_Free[2] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 2);
			pAnims_Free[3] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 3);
			pAnims_Free[4] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 4);
			pAnims_Free[5] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 5);
			pAnims_Free[6] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 6);
			pAnims_Free[7] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 7);
			pAnims_Free[8] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 8);
			pAnims_Free[9] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 9);
			pAnims_Free[10] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 10);
			pAnims_Free[11] = new AnimatingTileMap(pTileMap_BadgeSymbolFullFree, null, 0);
			pAnims_Free[12] = new AnimatingTileMap(pTileMap_SheriffFreeSymbolTop, null, 0);
			pAnims_Free[13] = new AnimatingTileMap(pTileMap_SheriffFreeSymbolBottom, null, 0);
			pAnims_Free[14] = new AnimatingTileMap(pTileMap_FreeStaticSymbols, null, 1);
			pAnims_Free[15] = new AnimatingTileMap(pTileMap_SheriffFreeSymbolTop, null, 0);
			pAnims_Free[16] = new AnimatingTileMap(pTileMap_SheriffFreeSymbolBottom, null, 0);
		}

		/// <summary>
		/// Fills the single sample fields and the three sound arrays. Every index written here
		/// stays inside the array sizes 5, 12 and 3 set at construction.
		/// </summary>
		private void SetupSounds()
		{
			pSample_WS_SLOT_INTRO = GetPhantomSample("SND_WS_SLOT_INTRO");
			pSample_BONUS_MUSIC_END = GetPhantomSample("SND_BONUS_MUSIC_END");
			pSample_BONUS_MUSIC_LOOP = GetPhantomSample("SND_BONUS_MUSIC_LOOP");
			pSample_BONUS_TALLY = GetPhantomSample("SND_BONUS_TALLY");
			pSample_BONUS_TRIGGER[0] = GetPhantomSample("SND_BONUS_TRIGGER_2");
			pSample_BONUS_TRIGGER[1] = GetPhantomSample("SND_BONUS_TRIGGER_4");
			pSample_BONUS_TRIGGER[2] = GetPhantomSample("SND_BONUS_TRIGGER_5");
			pSample_BONUS_TRIGGER[3] = GetPhantomSample("SND_BONUS_TRIGGER_4");
			pSample_BONUS_TRIGGER[4] = GetPhantomSample("SND_BONUS_TRIGGER_5");
			pSample_EXP_WILD_BASE_GAME = GetPhantomSample("SND_EXP_WILD_BASE_GAME");
			pSample_EXP_WILD_FREESPIN = GetPhantomSample("SND_EXP_WILD_FREESPIN");
			pSample_REELSPIN[0] = GetPhantomSample("SND_REELSPIN1");
			pSample_REELSPIN[1] = GetPhantomSample("SND_REELSPIN2");
			pSample_REELSPIN[2] = GetPhantomSample("SND_REELSPIN3");
			pSample_REELSPIN[3] = GetPhantomSample("SND_REELSPIN4");
			pSample_REELSPIN[4] = GetPhantomSample("SND_REELSPIN5");
			pSample_REELSPIN[5] = GetPhantomSample("SND_REELSPIN6");
			pSample_REELSPIN[6] = GetPhantomSample("SND_REELSPIN7");
			pSample_REELSPIN[7] = GetPhantomSample("SND_REELSPIN8");
			pSample_REELSPIN[8] = GetPhantomSample("SND_REELSPIN9");
			pSample_REELSPIN[9] = GetPhantomSample("SND_REELSPIN10");
			pSample_REELSPIN[10] = GetPhantomSample("SND_REELSPIN11");
			pSample_REELSPIN[11] = GetPhantomSample("SND_REELSPIN12");
			pSample_WILD_GUNSHOT = GetPhantomSample("SND_WILD_GUNSHOT");
			pSample_WILD_SHOOTOUT_INTRO_LOOP[0] = GetPhantomSample("SND_WILD_SHOOTOUT_INTRO1_LOOP");
			pSample_WILD_SHOOTOUT_INTRO_LOOP[1] = GetPhantomSample("SND_WILD_SHOOTOUT_INTRO2_LOOP");
			pSample_WILD_SHOOTOUT_INTRO_LOOP[2] = GetPhantomSample("SND_WILD_SHOOTOUT_INTRO3_LOOP");
		}

		private void SetupFonts()
		{
		}

		/// <summary>
		/// Registers every sound, with the SND_ name first, which is the name SetupSounds later
		/// requests. Listing order has no bearing on array slots, because SetupSounds assigns by
		/// name: REELSPIN10 is listed right after REELSPIN1 yet lands in slot 9.
		/// </summary>
		private void AddSoundsToConfig(AssetConfig assetConfigFromBundle)
		{
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_MUSIC_END", "BONUS_MUSIC_END", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_WS_SLOT_INTRO", "WS_SLOT_INTRO", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_MUSIC_LOOP", "BONUS_MUSIC_LOOP", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_TALLY", "BONUS_TALLY", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_2", "BONUS_TRIGGER_2", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_4", "BONUS_TRIGGER_4", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_5", "BONUS_TRIGGER_5", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_EXP_WILD_BASE_GAME", "EXP_WILD_BASE_GAME", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_EXP_WILD_FREESPIN", "EXP_WILD_FREESPIN", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN1", "REELSPIN1", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN10", "REELSPIN10", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN11", "REELSPIN11", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN12", "REELSPIN12", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN2", "REELSPIN2", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN3", "REELSPIN3", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN4", "REELSPIN4", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN5", "REELSPIN5", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN6", "REELSPIN6", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN7", "REELSPIN7", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN8", "REELSPIN8", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REELSPIN9", "REELSPIN9", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_WILD_GUNSHOT", "WILD_GUNSHOT", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_WILD_SHOOTOUT_INTRO1_LOOP", "WILD_SHOOTOUT_INTRO1_LOOP", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_WILD_SHOOTOUT_INTRO2_LOOP", "WILD_SHOOTOUT_INTRO2_LOOP", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_WILD_SHOOTOUT_INTRO3_LOOP", "WILD_SHOOTOUT_INTRO3_LOOP", AssetType.Audio));
		}

		/// <summary>
		/// Each composition is wrapped with viewWidth and viewHeight as they stand when
		/// InitAssetConfigs runs.
		/// </summary>
		private void AddWarppedAssets(AssetConfig assetConfigFromBundle)
		{
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("BonusHitAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("BonusTriggerAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("FSBonusHitAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("FSBonusTriggerAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("BackgroundAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("FSBackgroundAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("FSWildAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("WildAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("SheriffWildAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("FSSheriffWildAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfigFromBundle.AddFileToLoad(new WrappedAssetData("SheriffWildTextAECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
		}

		/// <summary>
		/// Position in this array is the tile index that the base animation table uses for IDs 1 to
		/// 10. The names need not match the enum: position 3, "LadySymbol", serves
		/// SYMBOL_CREEPYGIRL, and position 5, "LootSymbol", serves SYMBOL_CASH.
		/// </summary>
		private string[] GetMainSymbolStringArray()
		{
			return new string[12]
			{
				"WildSymbol", "SherrifSymbol", "BanditSymbol", "LadySymbol", "BulletsSymbol", "LootSymbol", "HatSymbol", "SpadeSymbol", "DiamondSymbol", "ClubSymbol",
				"HeartSymbol", "BadgeSymbol"
			};
		}

		/// <summary>
		/// Keep the same order as GetMainSymbolStringArray, since pAnims_Free passes the same
		/// positions as pAnims_Main.
		/// </summary>
		private string[] GetFreeSymbolStringArray()
		{
			return new string[12]
			{
				"FSWildSymbol", "FSSherrifSymbol", "FSBanditSymbol", "FSLadySymbol", "FSBulletsSymbol", "FSLootSymbol", "FSHatSymbol", "FSSpadeSymbol", "FSDiamondSymbol", "FSClubSymbol",
				"FSHeartSymbol", "FSBadgeSymbol"
			};
		}
	}
}
