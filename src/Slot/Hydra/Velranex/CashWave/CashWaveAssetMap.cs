/*
 * Declares what the CashWave bundle must load, then turns the loaded files into game assets held
 * in public fields. InitAssetConfigs builds one AssetConfig holding three things: the bundle's
 * JSON sprite groups, the math and coordinate text documents, and every audio clip under an SND_
 * key. InitializeAssets looks those same names up again to create the two loaders, textures, tile
 * maps, per-symbol animations, a font and sound samples. The strings used on the two sides must
 * match exactly. The per-symbol animations are built from tile maps that an earlier setup step
 * creates, so the setup order matters.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.CashWave
{
	public class CashWaveAssetMap : AssetMap
	{
		/// <summary>
		/// Used twice: registered as a text file in InitAssetConfigs and passed to GetMathLoader in
		/// SetupLoaders, so both uses rely on this one string.
		/// </summary>
		private const string _DOC_MATH = "CashWave96";
		/// <summary>
		/// Shared in the same way between InitAssetConfigs and GetCoordLoader.
		/// </summary>
		private const string _DOC_COORDS = "CashWaveUNITYScreenCoords";
		
		/// <summary>
		/// Passed as animSpeed to every AnimatingTileMap this class builds, covering both the
		/// per-symbol animations and the standalone overlay, bonus-hit and wave animations.
		/// </summary>
		private const float _STANDARD_FRAMERATE = 16.0f;
		
		/// <summary>
		/// Frame counts of the animation strips, each used as the size for SetupPhantomTileMap or
		/// SetupAnimatingTileMap. SetupSymbols hard-codes the matching last-frame numbers (31
		/// frames gives 30), so changing a symbol count here also means changing the literal there.
		/// </summary>
		public const int FRAMECOUNT_WAVE = 17;
		public const int FRAMECOUNT_MAIN_WILD_SYMBOL = 31;
		public const int FRAMECOUNT_MAIN_GIRL_SYMBOL = 23;
		public const int FRAMECOUNT_MAIN_BONUS_HIT = 8;
		public const int FRAMECOUNT_MAIN_BONUS_SYMBOL = 18;
		public const int FRAMECOUNT_WILD_OVERLAY = 30;
		public const int FRAMECOUNT_FREE_GIRL_SYMBOL = 24;
		public const int FRAMECOUNT_FREE_WILD_SYMBOL = 30;
		
		/// <summary>
		/// Single textures looked up by sprite name in SetupTextures; pTexture_ClickToContinue
		/// comes from the sprite named SpinToStart.
		/// </summary>
		public PhantomTexture pTexture_FreePlate;
		public PhantomTexture pTexture_MainPlate;
		public PhantomTexture pTexture_MainReelFrame;
		public PhantomTexture pTexture_FreeReelFrame;
		public PhantomTexture pTexture_TransInScreen;
		public PhantomTexture pTexture_TransOutScreen;
		public PhantomTexture pTexture_BSDashUnderlay;
		public PhantomTexture pTexture_FSDashUnderlay;
		public PhantomTexture pTexture_ClickToContinue;
		public PhantomTexture pTexture_FGBlankSymbol;

		/// <summary>
		/// Help pages hold Page01 to Page05 at indices 0 to 4; the border array holds the top,
		/// left, bottom and right backgrounds in that order.
		/// </summary>
		public PhantomTexture[] pTextures_HelpPages;
		public PhantomTexture[] pTextures_ReelplateBorders;
		
		/// <summary>
		/// Standalone animations built by SetupAnimatedTileMaps, each from its own frame strip
		/// rather than from a symbol set.
		/// </summary>
		public AnimatingTileMap pAnim_WaveAnim;
		public AnimatingTileMap pAnim_ExpandingWildOverlay;		
		public AnimatingTileMap pAnim_MainBonusSymbolHitAnim;

		/// <summary>
		/// Per-symbol animations indexed by the CashWaveSlotEnums symbol IDs, with SYMBOL_COUNT
		/// slots each, filled by SetupSymbols.
		/// </summary>
		public AnimatingTileMap[] pAnims_MainSymbols;
		public AnimatingTileMap[] pAnims_FreeSymbols;

		/// <summary>
		/// Raw frame strips; the symbol-animation strips feed the animated entries of
		/// pAnims_MainSymbols and pAnims_FreeSymbols, while the two SymbolSet maps hold one still
		/// frame per symbol ID.
		/// </summary>
		public PhantomTileMap pTileMap_MainWildSymbolAnim;
		public PhantomTileMap pTileMap_MainGirlSymbolAnim;
		public PhantomTileMap pTileMap_MainBonusSymbolAnim;
		public PhantomTileMap pTileMap_FreeWildSymbolAnim;
		public PhantomTileMap pTileMap_FreeGirlSymbolAnim;
		public PhantomTileMap pTileMap_MainSymbolSet;
		public PhantomTileMap pTileMap_FreeSymbolSet;
		public PhantomTileMap pTile_5ofAKindAnim;

		/// <summary>
		/// Fetched by SND_ key in SetupSounds; StoryboardMusic holds the ten S_ReelSpin clips and
		/// CelebrationMusic the nine Rack clips, in numeric order from index 0.
		/// </summary>
		public PhantomSample pSample_FSCreditStop;
		public PhantomSample pSample_FSCreditSync;
		public PhantomSample pSample_FSMusic;
		public PhantomSample pSample_CW_Outro;
		public PhantomSample pSample_CW_SlotIntro;
		public PhantomSample pSample_CW_Wait;
		public PhantomSample pSample_CW_Wave;
		public PhantomSample pSample_MERC_Ant_01;
		public PhantomSample pSample_MERC_Ant_02;
		public PhantomSample pSample_MERC_Ant_03;
		public PhantomSample pSample_MERC_Ant_SKILL;
		public PhantomSample pSample_CoinBurst;
		public PhantomSample pSample_reelspinStart;
		public PhantomSample pSample_reelstop;
		public PhantomSample pSample_WinAlarm_2SecLoop;
		public PhantomSample pSample_WoHo;
		public PhantomSample[] pSamples_CelebrationMusic;
		public PhantomSample[] pSamples_StoryboardMusic;

		/// <summary>
		/// Parsers for the two text documents, created first in InitializeAssets.
		/// </summary>
		public CoordLoader coordLoader;
		public MathLoader mathLoader;
		
		public PhantomFont pFont_Tally;
		
		public CashWaveAssetMap(Atlas atlas) : base(atlas)
		{
        }
		
        protected override void InitAssetConfigs()
        {
            // Runs the base setup first, then appends the CashWave bundle config to assetConfigs.
            base.InitAssetConfigs();

            AssetConfig asset = new AssetConfig("CashWave.unity3d");

            // Registers the bundle's JSON sprite data in three groups; the counts tell
            // AssetMapHelper how many files to add for each group (3 Alpha, 12 NonAlpha, 1 Fonts).
            AssetMapHelper.AddJsonFilesToAssetConfig(asset, "Alpha", 3);
            AssetMapHelper.AddJsonFilesToAssetConfig(asset, "NonAlpha", 12);
            AssetMapHelper.AddJsonFilesToAssetConfig(asset, "Fonts", 1);
			
			// The math and coordinate documents are added as plain text so that SetupLoaders can
			// parse them by these names.
			asset.AddFileToLoad(new AssetData(_DOC_MATH, AssetType.Text));
			asset.AddFileToLoad(new AssetData(_DOC_COORDS, AssetType.Text));
			
			// Audio entries go into the same config before it is stored, so the sounds load from
			// the same bundle as the sprites.
			AddSoundsToConfig(asset);			
            assetConfigs.Add(asset);
        }
		
        protected override void InitializeAssets()
        {
			// SetupSymbols must stay after SetupTileMaps because it reads pTileMap_MainSymbolSet,
			// pTileMap_FreeSymbolSet and the symbol animation strips, which are still null before
			// then. SetupAnimatedTileMaps creates its own tile maps and has no such dependency.
			base.InitializeAssets();
            SetupLoaders();
            SetupTextures();			
            SetupTileMaps();
			SetupSymbols();
            SetupFonts();            
            SetupSounds();
			SetupAnimatedTileMaps();			
        }

		private void SetupLoaders()
		{
			// Both loaders read the documents registered under the same names in InitAssetConfigs.
			mathLoader = GetMathLoader(_DOC_MATH, false, false);
            coordLoader = GetCoordLoader(_DOC_COORDS);
		}
		
        private void SetupTextures()
        {
			pTexture_FreePlate     = GetPhantomTextureFromJSON("FSReelPlate");
			pTexture_MainPlate     = GetPhantomTextureFromJSON("ReelPlate");
			pTexture_MainReelFrame = GetPhantomTextureFromJSON("ReelFrame");
			pTexture_FreeReelFrame = GetPhantomTextureFromJSON("FSReelFrame");
			
			pTexture_TransInScreen = GetPhantomTextureFromJSON("TransInScreen");
			pTexture_TransOutScreen = GetPhantomTextureFromJSON("TransOutScreen");
			pTexture_BSDashUnderlay = GetPhantomTextureFromJSON("BSDashUnderlay");
			pTexture_FSDashUnderlay = GetPhantomTextureFromJSON("FSDashUnderlay");	
			pTexture_ClickToContinue = GetPhantomTextureFromJSON("SpinToStart");
			
			pTexture_FGBlankSymbol = GetPhantomTextureFromJSON("FGBlankSymbol");
			
			// Arrays are fixed-size, so adding a help page or border means enlarging the array as
			// well as adding a lookup.
			pTextures_HelpPages = new PhantomTexture[5];
			pTextures_HelpPages[0] = GetPhantomTextureFromJSON("Page01");
			pTextures_HelpPages[1] = GetPhantomTextureFromJSON("Page02");
			pTextures_HelpPages[2] = GetPhantomTextureFromJSON("Page03");
			pTextures_HelpPages[3] = GetPhantomTextureFromJSON("Page04");
			pTextures_HelpPages[4] = GetPhantomTextureFromJSON("Page05");
			
			pTextures_ReelplateBorders = new PhantomTexture[4];
			pTextures_ReelplateBorders[0] = GetPhantomTextureFromJSON("TopBackground");
			pTextures_ReelplateBorders[1] = GetPhantomTextureFromJSON("LeftBackground");
			pTextures_ReelplateBorders[2] = GetPhantomTextureFromJSON("BottomBackground");
			pTextures_ReelplateBorders[3] = GetPhantomTextureFromJSON("RightBackground");
		}

        private void SetupTileMaps()
        {
			// Each strip is built from size sequential sprite IDs generated from the name plus an
			// underscore. The 5-of-a-kind strip uses a literal 6 frames instead of a named
			// constant.
			pTileMap_MainWildSymbolAnim = SetupPhantomTileMap("WildSymbolAnim", FRAMECOUNT_MAIN_WILD_SYMBOL);
			pTileMap_MainGirlSymbolAnim = SetupPhantomTileMap("GirlSymbolAnim", FRAMECOUNT_MAIN_GIRL_SYMBOL);
			pTileMap_MainBonusSymbolAnim = SetupPhantomTileMap("FreeGamesSymbolAnim", FRAMECOUNT_MAIN_BONUS_SYMBOL);			
			pTileMap_FreeGirlSymbolAnim = SetupPhantomTileMap("FSGirlSymbolAnim", FRAMECOUNT_FREE_GIRL_SYMBOL);	
			pTileMap_FreeWildSymbolAnim = SetupPhantomTileMap("FSWildSymboAnim", FRAMECOUNT_FREE_WILD_SYMBOL);	
			pTile_5ofAKindAnim = SetupPhantomTileMap("5ofAKindAnim", 6);			
			
			// Both symbol sets are built from explicit name lists ordered by symbol ID, so index n
			// of either map is the still frame for symbol n.
			pTileMap_MainSymbolSet = GetPhantomTileMap(GetMainSymbolString());
			pTileMap_FreeSymbolSet = GetPhantomTileMap(GetFreeSymbolString());	
        }

		private void SetupAnimatedTileMaps()
		{
			// The expanding wild overlay keeps the default loop setting; the bonus-hit and wave
			// animations get their loop flag cleared with SetLoopFlag(false).
			pAnim_ExpandingWildOverlay = SetupAnimatingTileMap("FSExpandingWildSymbol", FRAMECOUNT_WILD_OVERLAY, _STANDARD_FRAMERATE);
			
            pAnim_MainBonusSymbolHitAnim = SetupAnimatingTileMap("FreeGamesSymbolHitAnim", FRAMECOUNT_MAIN_BONUS_HIT, _STANDARD_FRAMERATE);
			pAnim_MainBonusSymbolHitAnim.SetLoopFlag(false);
			
			pAnim_WaveAnim = SetupAnimatingTileMap("WaveTransAnim", FRAMECOUNT_WAVE, _STANDARD_FRAMERATE);
			pAnim_WaveAnim.SetLoopFlag(false);
		}
		
        private void SetupSymbols()
        {			
			// Both arrays get SYMBOL_COUNT (12) slots, one per symbol ID.
			pAnims_MainSymbols = new AnimatingTileMap[CashWaveSlotEnums.SYMBOL_COUNT];
			pAnims_FreeSymbols = new AnimatingTileMap[CashWaveSlotEnums.SYMBOL_COUNT];

			// IDs 2 to 10 (bus through nine) have no separate strip: they use their own symbol-set
			// map for both map arguments and pass n for every index argument.
			for (int n = 2; n < 11; n++)
				{
					pAnims_MainSymbols[n] = new AnimatingTileMap(pTileMap_MainSymbolSet, pTileMap_MainSymbolSet, n, n, n, _STANDARD_FRAMERATE);
					pAnims_FreeSymbols[n] = new AnimatingTileMap(pTileMap_FreeSymbolSet, pTileMap_FreeSymbolSet, n, n, n, _STANDARD_FRAMERATE);
				}

			// Wild, girl and bonus pair their still frame with an animation strip. The last two
			// numbers are 0 and that strip's frame count minus one, the same range
			// SetupAnimatingTileMap passes. For example, main wild has 31 frames, giving 0 to 30;
			// free wild has 30, giving 29.
			pAnims_MainSymbols[0 ] = new AnimatingTileMap(pTileMap_MainSymbolSet, pTileMap_MainWildSymbolAnim, 0, 0, 30, _STANDARD_FRAMERATE);
			pAnims_FreeSymbols[0 ] = new AnimatingTileMap(pTileMap_FreeSymbolSet, pTileMap_FreeWildSymbolAnim, 0, 0, 29, _STANDARD_FRAMERATE);
			
			// Girl: the main strip has 23 frames (0 to 22) and the free strip has 24 (0 to 23).
			pAnims_MainSymbols[1] = new AnimatingTileMap(pTileMap_MainSymbolSet, pTileMap_MainGirlSymbolAnim, 1, 0, 22, _STANDARD_FRAMERATE);
			pAnims_FreeSymbols[1] = new AnimatingTileMap(pTileMap_FreeSymbolSet, pTileMap_FreeGirlSymbolAnim, 1, 0, 23, _STANDARD_FRAMERATE);

			pAnims_MainSymbols[11] = new AnimatingTileMap(pTileMap_MainSymbolSet, pTileMap_MainBonusSymbolAnim, 11, 0, 17, _STANDARD_FRAMERATE);
			// The free set reuses the main bonus entry instead of building one from
			// pTileMap_FreeSymbolSet, whose index 11 names the same sprite anyway.
			pAnims_FreeSymbols[11] = pAnims_MainSymbols[11];
        }
		
        private void SetupSounds()
        {
            // Each key must match the first argument of an AssetData entry in AddSoundsToConfig;
            // every key requested here has one.
            pSample_CoinBurst = GetPhantomSample("SND_CoinBurst");
            pSample_FSCreditStop = GetPhantomSample("SND_CW_FGCreditStop");
            pSample_FSCreditSync = GetPhantomSample("SND_CW_FGCreditSync");
            pSample_FSMusic = GetPhantomSample("SND_CW_JerkLoop");
            pSample_CW_Outro = GetPhantomSample("SND_CW_Outro");
            pSample_CW_SlotIntro = GetPhantomSample("SND_CW_SLOT_INTRO");
            pSample_CW_Wait = GetPhantomSample("SND_CW_Wait");
            pSample_CW_Wave = GetPhantomSample("SND_CW_Wave");
            pSample_MERC_Ant_01 = GetPhantomSample("SND_MERC_Ant_01");
            pSample_MERC_Ant_02 = GetPhantomSample("SND_MERC_Ant_02");
            pSample_MERC_Ant_03 = GetPhantomSample("SND_MERC_Ant_03");
            pSample_MERC_Ant_SKILL = GetPhantomSample("SND_MERC_Ant_SKILL");
            pSample_reelspinStart = GetPhantomSample("SND_reelspinStart");
            pSample_reelstop = GetPhantomSample("SND_reelstop");
            pSample_WinAlarm_2SecLoop = GetPhantomSample("SND_WinAlarm_2SecLoop");
            pSample_WoHo = GetPhantomSample("SND_WoHo");
			
			// Index k holds clip number k+1: index 0 is S_ReelSpin_01, and index 8 of the
			// celebration array is Rack_9.
			pSamples_StoryboardMusic = new PhantomSample[10];
            pSamples_StoryboardMusic[0] = GetPhantomSample("SND_S_ReelSpin_01");
            pSamples_StoryboardMusic[1] = GetPhantomSample("SND_S_ReelSpin_02");
            pSamples_StoryboardMusic[2] = GetPhantomSample("SND_S_ReelSpin_03");
            pSamples_StoryboardMusic[3] = GetPhantomSample("SND_S_ReelSpin_04");
            pSamples_StoryboardMusic[4] = GetPhantomSample("SND_S_ReelSpin_05");
            pSamples_StoryboardMusic[5] = GetPhantomSample("SND_S_ReelSpin_06");
            pSamples_StoryboardMusic[6] = GetPhantomSample("SND_S_ReelSpin_07");
            pSamples_StoryboardMusic[7] = GetPhantomSample("SND_S_ReelSpin_08");
            pSamples_StoryboardMusic[8] = GetPhantomSample("SND_S_ReelSpin_09");
            pSamples_StoryboardMusic[9] = GetPhantomSample("SND_S_ReelSpin_10");
			
			pSamples_CelebrationMusic = new PhantomSample[9];
            pSamples_CelebrationMusic[0] = GetPhantomSample("SND_Rack_1");
            pSamples_CelebrationMusic[1] = GetPhantomSample("SND_Rack_2");
            pSamples_CelebrationMusic[2] = GetPhantomSample("SND_Rack_3");
            pSamples_CelebrationMusic[3] = GetPhantomSample("SND_Rack_4");
            pSamples_CelebrationMusic[4] = GetPhantomSample("SND_Rack_5");
            pSamples_CelebrationMusic[5] = GetPhantomSample("SND_Rack_6");
            pSamples_CelebrationMusic[6] = GetPhantomSample("SND_Rack_7");
            pSamples_CelebrationMusic[7] = GetPhantomSample("SND_Rack_8");
            pSamples_CelebrationMusic[8] = GetPhantomSample("SND_Rack_9");
        }

        private void SetupFonts()
        {
            pFont_Tally = GetPhantomFont("Fonts1", "TallyFont_");
        }
        
        private void AddSoundsToConfig(AssetConfig assetConfigFromBundle)
        {
            // Each entry pairs a lookup key with a second name equal to the key without its SND_
            // prefix. SetupSounds asks for sounds only by the key, so a renamed key must change in
            // both places.
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CoinBurst", "CoinBurst", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CW_FGCreditStop", "CW_FGCreditStop", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CW_FGCreditSync", "CW_FGCreditSync", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CW_JerkLoop", "CW_JerkLoop", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CW_Outro", "CW_Outro", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CW_SLOT_INTRO", "CW_SLOT_INTRO", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CW_Wait", "CW_Wait", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_CW_Wave", "CW_Wave", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_MERC_Ant_01", "MERC_Ant_01", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_MERC_Ant_02", "MERC_Ant_02", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_MERC_Ant_03", "MERC_Ant_03", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_MERC_Ant_SKILL", "MERC_Ant_SKILL", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Rack_1", "Rack_1", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Rack_2", "Rack_2", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Rack_3", "Rack_3", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Rack_4", "Rack_4", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Rack_5", "Rack_5", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Rack_6", "Rack_6", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Rack_7", "Rack_7", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Rack_8", "Rack_8", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Rack_9", "Rack_9", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_reelspinStart", "reelspinStart", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_reelstop", "reelstop", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_01", "S_ReelSpin_01", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_02", "S_ReelSpin_02", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_03", "S_ReelSpin_03", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_04", "S_ReelSpin_04", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_05", "S_ReelSpin_05", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_06", "S_ReelSpin_06", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_07", "S_ReelSpin_07", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_08", "S_ReelSpin_08", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_09", "S_ReelSpin_09", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_S_ReelSpin_10", "S_ReelSpin_10", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_WinAlarm_2SecLoop", "WinAlarm_2SecLoop", AssetType.Audio));
            assetConfigFromBundle.AddFileToLoad(new AssetData("SND_WoHo", "WoHo", AssetType.Audio));
        }
		
		/// <summary>
		/// Generates size sprite IDs from assetName plus an underscore, builds one tile map from
		/// them, and wraps it in an animation over indices 0 to size - 1. For example,
		/// WaveTransAnim with 17 frames gives 0 to 16.
		/// </summary>
		private AnimatingTileMap SetupAnimatingTileMap(string assetName, int size, float animSpeed)
		{
			string[] spriteIDs = AssetMapHelper.CreateStringArrayForAsset(assetName + "_", size);
			PhantomTileMap tileMap = GetPhantomTileMap(spriteIDs);
			return new AnimatingTileMap(tileMap, 0, size - 1, animSpeed);
		}
		
		/// <summary>
		/// Uses the same ID generation as SetupAnimatingTileMap but returns the bare tile map, for
		/// strips that SetupSymbols later pairs with a symbol set.
		/// </summary>
		private PhantomTileMap SetupPhantomTileMap(string assetName, int size)
		{
			string[] spriteIDs = AssetMapHelper.CreateStringArrayForAsset(assetName + "_", size);
			return GetPhantomTileMap(spriteIDs);
		}
		
		/// <summary>
		/// Order follows the CashWaveSlotEnums symbol IDs (wild 0 through bonus 11), and the wild,
		/// girl and bonus entries are the first frames of their animation strips. Reordering would
		/// misalign every symbol.
		/// </summary>
		private string[] GetMainSymbolString()
		{
			return new string[]
			{
				"WildSymbolAnim_01",
				"GirlSymbolAnim_01",
				"BusSymbol",
				"TowelSymbol",
				"FlipFlopsSymbol",
				"AceSymbol",
				"KingSymbol",
				"QueenSymbol",
				"JackSymbol",
				"TenSymbol",
				"NineSymbon",
				"FreeGamesSymbolAnim_01"
			};
		}
		
		/// <summary>
		/// Parallel to GetMainSymbolString in the same order, using the free-spin sprites; the last
		/// entry is the same bonus sprite as the main list.
		/// </summary>
		private string[] GetFreeSymbolString()
		{
			return new string[]
			{
				"FSWildSymboAnim_01",
				"FSGirlSymbol",
				"FSBusSymbol",
				"FSTowelSymbol",
				"FSFlipFlopsSymbol",
				"FSAceSymbol",
				"FSKingSymbol",
				"FSQueenSymbol",
				"FSJackSymbol",
				"FSTenSymbol",
				"FSNineSymbol",
				"FreeGamesSymbolAnim_01"
			};
		}
    }	
}
