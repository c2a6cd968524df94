/*
 * Declares and loads every texture, tile map, animation, font, sound and data file for the Cash
 * Spin game. InitAssetConfigs registers one bundle, CashSpin.unity3d, with its JSON groups, two
 * text files and each sound under an SND_ key. InitializeAssets then pulls each asset out by those
 * same names into the public fields that game code reads. The two methods are linked only by
 * matching strings, so renaming an asset means editing both the registration and the lookup.
 * Symbol arrays are index-aligned: slot N in the static symbol tile map and in pAnims_Main refer
 * to the same reel symbol.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.CashSpin
{
	public class CashSpinAssetMap : AssetMap
	{
		/// <summary>
		/// Five help pages, filled in InitializeAssets from Page01 through Page05; InitializeAssets
		/// replaces this initial array with a new one of the same size.
		/// </summary>
		public PhantomTexture[] pTextures_HelpPage = new PhantomTexture[5];
		/// <summary>
		/// Fixed four-slot border set indexed 0 top, 1 left, 2 bottom, 3 right, as InitializeAssets
		/// assigns them.
		/// </summary>
		public PhantomTexture[] pTextures_ReelplateBorders = new PhantomTexture[4];

		public PhantomTexture pTexture_AText;
		public PhantomTexture pTexture_BonusWinMeter;
		public PhantomTexture pTexture_BSReelPlate;
		public PhantomTexture pTexture_FSHeader;
		public PhantomTexture pTexture_FSReelFrame;
		public PhantomTexture pTexture_FSReelPlate;
		public PhantomTexture pTexture_Logo;
		public PhantomTexture pTexture_MoneyBagsBonusTitle;
		public PhantomTexture pTexture_PickABagBackground;
		public PhantomTexture pTexture_PickText;
		public PhantomTexture pTexture_PressSpinButtonText;
		public PhantomTexture pTexture_PrizeText;
		public PhantomTexture pTexture_ReelFrame;
		public PhantomTexture pTexture_TwoFortyThreeWaysToWinText;
		public PhantomTexture pTexture_USpinWheel;
		public PhantomTexture pTexture_WheelCenter;
		public PhantomTexture pTexture_WheelPointer;
		public PhantomTexture pTexture_WheelMeter;

		/// <summary>
		/// Thirteen frames, one per reel symbol id from 0 to 12, in the order listed in
		/// InitializeAssets.
		/// </summary>
		public PhantomTileMap pTileMap_MainStaticSymbols;
		public PhantomTileMap pTileMap_FreeStaticSymbols;
		public PhantomTileMap pTileMap_Anticipation;
		public PhantomTileMap pTileMap_BonusSymbolHitAnim;
		public PhantomTileMap pTileMap_DiamondSymbolAnim;
		public PhantomTileMap pTileMap_DollarSignSymbolAnim;
		public PhantomTileMap pTileMap_EmeraldSymbolAnim;
		public PhantomTileMap pTileMap_MoneyBag;
		public PhantomTileMap pTileMap_MoneyBagSymbolAnim;
		public PhantomTileMap pTileMap_MoneyBagSymbolHitAnim;
		public PhantomTileMap pTileMap_RubySymbolAnim;
		public PhantomTileMap pTileMap_SpinLightAnim;
		public PhantomTileMap pTileMap_USpinSymbolAnim;
		public PhantomTileMap pTileMap_WildSymbolAnim;
		public PhantomTileMap pTileMap_WinHighlightAnim;

		/// <summary>
		/// Thirteen entries indexed by reel symbol id, matching pTileMap_MainStaticSymbols;
		/// animated symbols run their own frames, while ids 5 to 10 show a single static tile.
		/// </summary>
		public AnimatingTileMap[] pAnims_Main;
		public AnimatingTileMap pAnimTileMap_SpinLight;
		public AnimatingTileMap pAnimTileMap_WedgeHighlight;

		public PhantomFont pFont_MBBonusLoseFont;
		public PhantomFont pFont_MBBonusWinFont;
		public PhantomFont pFont_MessageBarFont;
		public PhantomFont pFont_MeterFont;
		public PhantomFont pFont_WheelMeter;

		public PhantomSample pSample_CashSpinAlarm;
		public PhantomSample pSample_CromaticScale2;
		public PhantomSample pSample_FGIntro;
		public PhantomSample pSample_FGLoop;
		public PhantomSample pSample_FGOutro;
		public PhantomSample pSample_FGRack;
		public PhantomSample pSample_FGSnap;
		public PhantomSample pSample_FreeGames;
		public PhantomSample pSample_JackpotCelebration;
		public PhantomSample pSample_JPMajor;
		public PhantomSample pSample_JPMinor;
		public PhantomSample pSample_MBIntro;
		public PhantomSample pSample_MBOutro;
		public PhantomSample pSample_MBSnap;
		public PhantomSample pSample_MoneyBagBonus_01;
		public PhantomSample pSample_MoneyBagCoinLoop;
		public PhantomSample pSample_MoneyBagLoop;
		public PhantomSample pSample_ReelSpinStart;
		public PhantomSample pSample_ReelStop2;
		public PhantomSample pSample_Rollup;
		public PhantomSample pSample_RollupSnap;
		public PhantomSample pSample_SelectASymbol;
		public PhantomSample pSample_VOMoreFreeGames;
		public PhantomSample pSample_VOTouchAndSpinToWin;
		public PhantomSample pSample_WheelClickFast;
		public PhantomSample pSample_Winner;
		public PhantomSample pSample_WSIntro;
		public PhantomSample pSample_WSMotorDown2;
		public PhantomSample pSample_WSOutro;
		public PhantomSample pSample_WSRack;
		public PhantomSample pSample_WSWait;
		/// <summary>
		/// Three-entry sample sets filled by one loop in InitializeAssets; the loop bound and these
		/// sizes must stay equal.
		/// </summary>
		public PhantomSample[] pSamples_Anticipations = new PhantomSample[3];
		public PhantomSample[] pSamples_BSReelSpins = new PhantomSample[3];
		public PhantomSample[] pSamples_MoneyBagAnticipations = new PhantomSample[3];
		/// <summary>
		/// One-entry arrays holding the same SND_rollup and SND_rollupSnap keys that are also
		/// loaded into pSample_Rollup and pSample_RollupSnap.
		/// </summary>
		public PhantomSample[] pSamples_rollup = new PhantomSample[1];
		public PhantomSample[] pSamples_rollupSnap = new PhantomSample[1];

		/// <summary>
		/// Loaders for the CashSpin90Percent math text and the CashSpinUNITYScreenCoords layout
		/// text, both registered as text assets in InitAssetConfigs.
		/// </summary>
		public MathLoader mathLoader_CS;
		public CoordLoader coordLoader_CS;

		/// <summary>
		/// Only passes the atlas to the base asset map; all loading happens in the two overrides
		/// below.
		/// </summary>
		public CashSpinAssetMap( Atlas atlas ) : base( atlas )
		{
		}

		protected override void InitAssetConfigs()
		{
			// Base configs are added first, then this game's single bundle config is appended to
			// assetConfigs at the end.
			base.InitAssetConfigs();
			AssetConfig assetConfig = new AssetConfig("CashSpin.unity3d");
			// Registers the JSON sheet groups by name and count: three Alpha, one Fonts and eight
			// NonAlpha; the font lookups in InitializeAssets all name Fonts1.
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Alpha", 3);
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Fonts", 1);
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "NonAlpha", 8);
			// Text assets that GetMathLoader and GetCoordLoader read later under these exact
			// names.
			assetConfig.AddFileToLoad(new AssetData("CashSpin90Percent", AssetType.Text));
			assetConfig.AddFileToLoad(new AssetData("CashSpinUNITYScreenCoords", AssetType.Text));
			// Each sound is registered under an SND_ key, and GetPhantomSample in InitializeAssets
			// must use that same key, so both lists change together.
			assetConfig.AddFileToLoad(new AssetData("SND_Anticipation1", "Anticipation1", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_Anticipation2", "Anticipation2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_Anticipation3", "Anticipation3", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_BS_ReelSpin_01", "BS_ReelSpin_01", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_BS_ReelSpin_02", "BS_ReelSpin_02", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_BS_ReelSpin_03", "BS_ReelSpin_03", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_CashSpinAlarm", "CashSpinAlarm", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_CromaticScale_2", "CromaticScale_2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_FGIntro", "FGIntro", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_FGLoop", "FGLoop", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_FGOutro", "FGOutro", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_FGRack", "FGRack", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_FGSnap", "FGSnap", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_FreeGames", "FreeGames", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_jackpot-celebration", "jackpot-celebration", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_JPMajor", "JPMajor", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_JPMinor", "JPMinor", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_MBIntro", "MBIntro", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_MBOutro", "MBOutro", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_MBSnap", "MBSnap", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_MoneyBagAnticipation1", "MoneyBagAnticipation1", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_MoneyBagAnticipation2", "MoneyBagAnticipation2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_MoneyBagAnticipation3", "MoneyBagAnticipation3", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_MoneyBagBonus_01", "MoneyBagBonus_01", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_MoneyBagCoinLoop", "MoneyBagCoinLoop", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_MoneyBagLoop", "MoneyBagLoop", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_reelspinStart", "reelspinStart", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_ReelStop2", "ReelStop2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_rollup", "rollup", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_rollupSnap", "rollupSnap", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_Select_a_symbol", "Select_a_symbol", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_VO_MoreFreeGames", "VO_MoreFreeGames", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_VO_TouchAndSpinToWin", "VO_TouchAndSpinToWin", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_WheelClickFast", "WheelClickFast", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_Winner", "Winner", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_WSIntro", "WSIntro", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_WSMotorDown2", "WSMotorDown2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_WSOutro", "WSOutro", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_WSRack", "WSRack", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_WSWait", "WSWait", AssetType.Audio));
			assetConfigs.Add(assetConfig);
		}

		/// <summary>
		/// Fills the public fields by name from the registered files; the static symbol tile map is
		/// built before pAnims_Main, which wraps it.
		/// </summary>
		protected override void InitializeAssets()
		{
			// Rebuilt on each call; names are made by prefixing "Page0", so i = 0 gives Page01 and
			// i = 4 gives Page05, and a tenth page would come out as Page010 rather than Page10.
			pTextures_HelpPage = new PhantomTexture[5];
			for (int i = 0; i < 5; i++)
			{
				pTextures_HelpPage[i] = GetPhantomTextureFromJSON("Page0" + (i + 1).ToString());
			}
			// Index order is top, left, bottom, right; the assignment order differs, so go by the
			// indices when reading or adding borders.
			pTextures_ReelplateBorders[0] = GetPhantomTextureFromJSON("TopBG");
			pTextures_ReelplateBorders[1] = GetPhantomTextureFromJSON("LeftBG");
			pTextures_ReelplateBorders[3] = GetPhantomTextureFromJSON("RightBG");
			pTextures_ReelplateBorders[2] = GetPhantomTextureFromJSON("BottomBG");
			pTexture_AText = GetPhantomTextureFromJSON("AText");
			pTexture_BonusWinMeter = GetPhantomTextureFromJSON("BonusWinMeter");
			pTexture_BSReelPlate = GetPhantomTextureFromJSON("BSReelPlate");
			pTexture_FSHeader = GetPhantomTextureFromJSON("FSHeader");
			pTexture_FSReelFrame = GetPhantomTextureFromJSON("FSReelFrame");
			pTexture_FSReelPlate = GetPhantomTextureFromJSON("FSReelPlate");
			pTexture_Logo = GetPhantomTextureFromJSON("Logo");
			pTexture_MoneyBagsBonusTitle = GetPhantomTextureFromJSON("MoneyBagsBonusTitle");
			pTexture_PickABagBackground = GetPhantomTextureFromJSON("PickABagBackground");
			pTexture_PickText = GetPhantomTextureFromJSON("PickText");
			// This field is loaded from the SpinTheWheelText entry, not from an entry matching its
			// own name.
			pTexture_PressSpinButtonText = GetPhantomTextureFromJSON("SpinTheWheelText");
			pTexture_PrizeText = GetPhantomTextureFromJSON("PrizeText");
			pTexture_ReelFrame = GetPhantomTextureFromJSON("ReelFrame");
			pTexture_TwoFortyThreeWaysToWinText = GetPhantomTextureFromJSON("TwoFortyThreeWaysToWinText");
			pTexture_USpinWheel = GetPhantomTextureFromJSON("USpinWheel");
			pTexture_WheelCenter = GetPhantomTextureFromJSON("WheelCenter");
			pTexture_WheelPointer = GetPhantomTextureFromJSON("WheelPointer");
			pTexture_WheelMeter = GetPhantomTextureFromJSON("WheelMeter");
			// Each tile map comes from a frame-name list built from a prefix and a frame count, so
			// changing an animation's length means changing its count here.
			pTileMap_Anticipation = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("Anticipation_", 13));
			pTileMap_BonusSymbolHitAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("BonusSymbolHitAnim_", 5));
			pTileMap_DiamondSymbolAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("DiamondSymbolAnim_", 30));
			pTileMap_DollarSignSymbolAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("DollarSignSymbolAnim_", 18));
			pTileMap_EmeraldSymbolAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("EmeraldSymbolAnim_", 30));
			pTileMap_MoneyBag = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("MoneyBag_", 3));
			pTileMap_MoneyBagSymbolAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("MoneyBagSymbolAnim_", 19));
			pTileMap_MoneyBagSymbolHitAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("MoneyBagSymbolHitAnim_", 6));
			pTileMap_RubySymbolAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("RubySymbolAnim_", 30));
			pTileMap_SpinLightAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("SpinLightAnim_", 10));
			pTileMap_USpinSymbolAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("USpinSymbolAnim_", 19));
			pTileMap_WildSymbolAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("WildSymbolAnim_", 30));
			pTileMap_WinHighlightAnim = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("WinHighlightAnim_", 17));
			// Array order fixes the symbol ids: 0 Wild, 1 Diamond, 2 Ruby, 3 Emerald, 4
			// DollarSign, 5 Ace, 6 King, 7 Queen, 8 Jack, 9 Ten, 10 Nine, 11 MoneyBag, 12 USpin;
			// animated symbols appear as their first frame, e.g. WildSymbolAnim_01.
			string[] mainReelSymbolStaticFrameNames = new string[] { "WildSymbolAnim_01", "DiamondSymbolAnim_01", "RubySymbolAnim_01", "EmeraldSymbolAnim_01", "DollarSignSymbolAnim_01", "AceSymbol", "KingSymbol", "QueenSymbol", "JackSymbol", "TenSymbol", "NineSymbol", "MoneyBagSymbolAnim_01", "USpinSymbolAnim_01" };
			pTileMap_MainStaticSymbols = GetPhantomTileMap(mainReelSymbolStaticFrameNames);
			// The fifth argument holds what pAnims_Main passes as GetNumFrames() - 1:
			// SpinLightAnim_ has 10 frames, so 9 here, and WinHighlightAnim_ has 17, so 16 on the
			// next line; these literals do not follow a change in frame count.
			pAnimTileMap_SpinLight = new AnimatingTileMap(pTileMap_SpinLightAnim, pTileMap_SpinLightAnim, 0, 0, 9, 16f, bReversible: false);
			// The wedge highlight is the only animation in this map built with bReversible set to
			// true.
			pAnimTileMap_WedgeHighlight = new AnimatingTileMap(pTileMap_WinHighlightAnim, pTileMap_WinHighlightAnim, 0, 0, 16, 16f, bReversible: true);
			// Indices match the static symbol ids above; each slot is assigned explicitly, so the
			// order of the following lines does not matter.
			pAnims_Main = new AnimatingTileMap[13];
			// Animated symbols take their range from the tile map itself, so for the 30-frame
			// Diamond map the last index is 29.
			pAnims_Main[1] = new AnimatingTileMap(pTileMap_DiamondSymbolAnim, pTileMap_DiamondSymbolAnim, 0, 0, pTileMap_DiamondSymbolAnim.GetNumFrames() - 1, 16f, bReversible: false);
			pAnims_Main[2] = new AnimatingTileMap(pTileMap_RubySymbolAnim, pTileMap_RubySymbolAnim, 0, 0, pTileMap_RubySymbolAnim.GetNumFrames() - 1, 16f, bReversible: false);
			pAnims_Main[3] = new AnimatingTileMap(pTileMap_EmeraldSymbolAnim, pTileMap_EmeraldSymbolAnim, 0, 0, pTileMap_EmeraldSymbolAnim.GetNumFrames() - 1, 16f, bReversible: false);
			pAnims_Main[4] = new AnimatingTileMap(pTileMap_DollarSignSymbolAnim, pTileMap_DollarSignSymbolAnim, 0, 0, pTileMap_DollarSignSymbolAnim.GetNumFrames() - 1, 16f, bReversible: false);
			// Ace through Nine (ids 5 to 10) each use one tile of the static map at their own id,
			// with no second map.
			pAnims_Main[5] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 5);
			pAnims_Main[6] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 6);
			pAnims_Main[7] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 7);
			pAnims_Main[8] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 8);
			pAnims_Main[9] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 9);
			pAnims_Main[10] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 10);
			// Wild keeps id 0 even though it is set after the static entries.
			pAnims_Main[0] = new AnimatingTileMap(pTileMap_WildSymbolAnim, pTileMap_WildSymbolAnim, 0, 0, pTileMap_WildSymbolAnim.GetNumFrames() - 1, 16f, bReversible: false);
			pAnims_Main[11] = new AnimatingTileMap(pTileMap_MoneyBagSymbolAnim, pTileMap_MoneyBagSymbolAnim, 0, 0, pTileMap_MoneyBagSymbolAnim.GetNumFrames() - 1, 16f, bReversible: false);
			pAnims_Main[12] = new AnimatingTileMap(pTileMap_USpinSymbolAnim, pTileMap_USpinSymbolAnim, 0, 0, pTileMap_USpinSymbolAnim.GetNumFrames() - 1, 16f, bReversible: false);
			// Every font comes from the Fonts1 sheet and is told apart only by its name prefix.
			pFont_MBBonusLoseFont = GetPhantomFont("Fonts1", "MBBonusLoseFont_");
			pFont_MBBonusWinFont = GetPhantomFont("Fonts1", "MBBonusWinFont_");
			pFont_MessageBarFont = GetPhantomFont("Fonts1", "MessageBarFont_");
			pFont_MeterFont = GetPhantomFont("Fonts1", "MeterFont_");
			pFont_WheelMeter = GetPhantomFont("Fonts1", "WheelMeter_");
			// j = 0 to 2 gives suffixes 1 to 3, e.g. SND_Anticipation1 and SND_BS_ReelSpin_01,
			// matching the keys registered in InitAssetConfigs; each of the three arrays has
			// exactly three slots.
			for (int j = 0; j < 3; j++)
			{
				pSamples_Anticipations[j] = GetPhantomSample("SND_Anticipation" + (j + 1).ToString());
				pSamples_BSReelSpins[j] = GetPhantomSample("SND_BS_ReelSpin_0" + (j + 1).ToString());
				pSamples_MoneyBagAnticipations[j] = GetPhantomSample("SND_MoneyBagAnticipation" + (j + 1).ToString());
			}
			// The array and single-field versions of rollup and rollup snap read the same two
			// keys.
			pSamples_rollup[0] = GetPhantomSample("SND_rollup");
			pSamples_rollupSnap[0] = GetPhantomSample("SND_rollupSnap");
			pSample_CashSpinAlarm = GetPhantomSample("SND_CashSpinAlarm");
			pSample_CromaticScale2 = GetPhantomSample("SND_CromaticScale_2");
			pSample_FGIntro = GetPhantomSample("SND_FGIntro");
			pSample_FGLoop = GetPhantomSample("SND_FGLoop");
			pSample_FGOutro = GetPhantomSample("SND_FGOutro");
			pSample_FGRack = GetPhantomSample("SND_FGRack");
			pSample_FGSnap = GetPhantomSample("SND_FGSnap");
			pSample_FreeGames = GetPhantomSample("SND_FreeGames");
			pSample_JackpotCelebration = GetPhantomSample("SND_jackpot-celebration");
			pSample_JPMajor = GetPhantomSample("SND_JPMajor");
			pSample_JPMinor = GetPhantomSample("SND_JPMinor");
			pSample_MBIntro = GetPhantomSample("SND_MBIntro");
			pSample_MBOutro = GetPhantomSample("SND_MBOutro");
			pSample_MBSnap = GetPhantomSample("SND_MBSnap");
			pSample_MoneyBagBonus_01 = GetPhantomSample("SND_MoneyBagBonus_01");
			pSample_MoneyBagCoinLoop = GetPhantomSample("SND_MoneyBagCoinLoop");
			pSample_MoneyBagLoop = GetPhantomSample("SND_MoneyBagLoop");
			pSample_ReelSpinStart = GetPhantomSample("SND_reelspinStart");
			pSample_ReelStop2 = GetPhantomSample("SND_ReelStop2");
			pSample_Rollup = GetPhantomSample("SND_rollup");
			pSample_RollupSnap = GetPhantomSample("SND_rollupSnap");
			pSample_SelectASymbol = GetPhantomSample("SND_Select_a_symbol");
			pSample_VOMoreFreeGames = GetPhantomSample("SND_VO_MoreFreeGames");
			pSample_VOTouchAndSpinToWin = GetPhantomSample("SND_VO_TouchAndSpinToWin");
			pSample_WheelClickFast = GetPhantomSample("SND_WheelClickFast");
			pSample_Winner = GetPhantomSample("SND_Winner");
			pSample_WSIntro = GetPhantomSample("SND_WSIntro");
			pSample_WSMotorDown2 = GetPhantomSample("SND_WSMotorDown2");
			pSample_WSOutro = GetPhantomSample("SND_WSOutro");
			pSample_WSRack = GetPhantomSample("SND_WSRack");
			pSample_WSWait = GetPhantomSample("SND_WSWait");
			// Both names match the two text assets registered in InitAssetConfigs; they are loaded
			// last, after all media.
			coordLoader_CS = GetCoordLoader("CashSpinUNITYScreenCoords");
			mathLoader_CS = GetMathLoader("CashSpin90Percent", false, false);
		}
	}
}
