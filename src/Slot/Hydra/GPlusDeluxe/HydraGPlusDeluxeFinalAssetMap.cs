/*
 * Registers, loads and assembles the shared art, particle, font, coordinate and sound assets for a
 * slot game's big-win and reel-anticipation effects, and drives the few sprites built from them.
 * InitAssetConfigs lists every file by name in one bundle config. InitializeAssets and its helpers
 * then fetch those same names back, so a name added on one side must be added on the other. Within
 * InitializeAssets the order matters: particles, font and coordinates are fetched before
 * InitializeSprites and InitializeRectForAllReels use them. At runtime one anticipation sprite per
 * reel is created lazily, and the update/render pairs advance and draw those sprites plus the
 * retrigger sparkle and tally text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using Object = UnityEngine.Object;

namespace RENNOTIA.Foundation.Slot.Hydra.GPlusDeluxe
{
	/// <summary>
	/// Asset holder for the Deluxe game's effects. Besides loading, it serves reel rectangles from
	/// the coordinate file and owns the anticipation, retrigger-sparkle and tally sprites.
	/// </summary>
	public class HydraGPlusDeluxeFinalAssetMap : AssetMap,IHydraGPlusDeluxeCommonSprites, IHydraGPlusDeluxeSprites
	{
		/// <summary>
		/// Eleven word-art textures. The slot order matches pSamples_Exclamations, so index 4 holds
		/// the Impossible texture and the Impossible voice sample alike.
		/// </summary>
		public PhantomTexture[] pTexture_DescriptiveText = new PhantomTexture[11];
		/// <summary>
		/// Only indexes 1 to 3 are filled in InitializeAssets. Every other slot stays null.
		/// </summary>
		public PhantomTexture[] pTextures_BigWinText = new PhantomTexture[10];
		/// <summary>
		/// Only indexes 1 to 3 are filled, each set to loop. The same 1-based layout is used for
		/// the chasing-light rows.
		/// </summary>
		public AnimatingAEComposition[] ae_BigWinMeterLights = new AnimatingAEComposition[10];
		/// <summary>
		/// Two rows, each allocated with 10 slots in InitializeAssets before any assignment. Both
		/// rows fetch the same three composition files into indexes 1 to 3.
		/// </summary>
		public AnimatingAEComposition[][] ae_BigWinChasingLights = new AnimatingAEComposition[2][];
		public PhantomFont pFont_Tally;
		public AnimatingAEComposition ae_BigWinMeterMovement;
		public AnimatingAEComposition ae_BigWinTextMovement;
		public AnimatingAEComposition ae_BigWinDescriptiveText;
		public AnimatingAEComposition ae_BigWinLayout;
		public AnimatingAEComposition ae_BigWinSearchLights;
		public NewPhantomParticleSystem pParticle_TitleGlow;
		public NewPhantomParticleSystem pParticle_Anticipation;
		public NewPhantomParticleSystem pParticle_MoreSpinsAwardedSparkle;
		public NewPhantomParticleSystem pParticle_Sparkles;
		public NewPhantomParticleSystem pParticle_Coins;
		public NewPhantomParticleSystem pParticle_Gems;
		public NewPhantomParticleSystem pParticle_Fireworks;
		/// <summary>
		/// Filled from reelspin1 to reelspin9, so index i holds reelspin(i+1).
		/// </summary>
		public PhantomSample[] pSamples_StoryboardMusic = new PhantomSample[9];
		/// <summary>
		/// Sixteen count-up sounds in ascending order: index 0 is Bangup1 and index 15 is Bangup16.
		/// </summary>
		public PhantomSample[] pSamples_Bangup = new PhantomSample[16];
		public PhantomSample pSample_BigWinStinger;
		public PhantomSample pSample_AnticipationTwo;
		public PhantomSample pSample_AnticipationLanding;
		public PhantomSample pSample_MegaWinStinger;
		/// <summary>
		/// Index i serves level i+1. Index 0 is null, 1 to 9 share Stinger2to10, 10 to 13 share
		/// Stinger11to14, and 14 and 15 have their own files. Example: index 9 is level 10, which
		/// maps to Stinger2to10.
		/// </summary>
		public PhantomSample[] pSamples_Stinger = new PhantomSample[16];
		public PhantomSample[] pSamples_Exclamations = new PhantomSample[11];
		public PhantomSample pSample_BigWin;
		public PhantomSample pSample_MegaWin;
		public PhantomSample pSample_SuperWin;
		public PhantomSample pSample_StartButton;
		public PhantomSample pSample_SuperWinStinger;
		public PhantomSample pSample_Fireworks;
		/// <summary>
		/// Sprite wrapping a clone of pParticle_MoreSpinsAwardedSparkle. PlayRetrigger starts it,
		/// and the game-overlay update/render pair drives it.
		/// </summary>
		private PhantomSprite pSprite_MoreSpinsAwardedSparkle;
		/// <summary>
		/// Text sprite in the tally font. It starts with empty text and fade 0, and it is handed
		/// out by GetTallyFontSprite.
		/// </summary>
		private PhantomSprite pSprite_TallyFont;
		public CoordLoader pCoords;
		/// <summary>
		/// Bounding rectangle of all reels, computed once in InitializeAssets. It is only ever
		/// handed out as a clone.
		/// </summary>
		private PhantomRect pRectForAllReels;
		/// <summary>
		/// Indexed by reel ID and grown on demand by StartReelAnticipation. Reels that were never
		/// started hold null.
		/// </summary>
		private List<PhantomSprite> pList_AnticipationSprites = new List<PhantomSprite>();

		public HydraGPlusDeluxeFinalAssetMap(Atlas atlas)
			: base(atlas)
		{
		}

		protected override void InitAssetConfigs()
		{
			base.InitAssetConfigs();
			// One config for the whole common bundle. Every file registered below belongs to it.
			AssetConfig assetConfig = new AssetConfig("HydraGPlusDeluxeHDCommon.unity3d");
			assetConfig.AddJsonFilesToAssetConfig("Alpha", 1);
			assetConfig.AddJsonFilesToAssetConfig("NonAlpha", 1);
			// Registers the font data that GetPhantomFont("Fonts1", ...) reads later.
			assetConfig.AddFileToLoad(new JsonAssetData("Fonts1"));//Font
			//ae compo
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_BigWinMeterLights1_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_BigWinMeterLights2_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_BigWinMeterLights3_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_BigWinMeterMovement_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_BigWinTextMovement_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			// Each chasing-light file is registered once, although InitializeAssets fetches it for
			// both rows of ae_BigWinChasingLights.
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_ChasingLights1_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_ChasingLights2_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_ChasingLights3_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_DescriptiveText_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_Layout_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_SearchLightsAnim_AECompData", typeof(AnimatingAEComposition),viewWidth, viewHeight));
			//ParticleSystem
			assetConfig.AddFileToLoad(new WrappedAssetData("TitleGlow", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("GPlusDeluxeAnticipation", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("MoreFSAwarded", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("BWSparkles", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("BWCoins", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("BWGems", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("Unity_GPlus_Fireworks", typeof(NewPhantomParticleSystem)));
			//PhantomSample
			LoadSoundsIntoAssetConfig(assetConfig);
			//Json config
			assetConfig.AddFileToLoad(new AssetData("GPlusDeluxeCommonBaseHDNewCoords", AssetType.Text));
			// The config is added to assetConfigs only after every file has been registered on it.
			this.assetConfigs.Add(assetConfig);
		}
		/// <summary>
		/// Each sound is registered under an "SND_"-prefixed key plus an asset name.
		/// InitializeSamples looks sounds up by that key, so the two lists must agree.
		/// </summary>
		private void LoadSoundsIntoAssetConfig(AssetConfig assetConfigFromBundle)
		{
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Anticipation_Landing", "Anticipation_Landing", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Anticipationv2", "Anticipationv2", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup1", "Bangup1", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup10Tempo159", "Bangup10Tempo159", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup11_7_743Tempo155", "Bangup11_7_743Tempo155", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup12_10_838Tempo155", "Bangup12_10_838Tempo155", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup13_15_486Tempo155", "Bangup13_15_486Tempo155", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup14_19_742Tempo155", "Bangup14_19_742Tempo155", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup15_31_561Tempo152", "Bangup15_31_561Tempo152", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup16_46_561Tempo152", "Bangup16_46_561Tempo152", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup2", "Bangup2", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup3", "Bangup3", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup4", "Bangup4", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup5", "Bangup5", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup6Tempo140", "Bangup6Tempo140", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup7Tempo143", "Bangup7Tempo143", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup8Tempo147", "Bangup8Tempo147", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Bangup9Tempo147", "Bangup9Tempo147", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_BigWinStinger", "BigWinStinger", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Amazing", "en_US_Amazing", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Awesome", "en_US_Awesome", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Excellent", "en_US_Excellent", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Fantastic", "en_US_Fantastic", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Impossible", "en_US_Impossible", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Inconceivable", "en_US_Inconceivable", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Incredible", "en_US_Incredible", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Magnificent", "en_US_Magnificent", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Outstanding", "en_US_Outstanding", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Terrific", "en_US_Terrific", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_en_US_Unbelievable", "en_US_Unbelievable", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_FireworksSequence", "FireworksSequence", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_MegaWinStinger", "MegaWinStinger", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REVISEDBigWinwFX", "REVISEDBigWinwFX", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REVISEDMegaWinwFX", "REVISEDMegaWinwFX", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_REVISEDSuperWinwFX", "REVISEDSuperWinwFX", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_StartButton", "StartButton", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Stinger11to14", "Stinger11to14", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Stinger15", "Stinger15", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Stinger16", "Stinger16", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_Stinger2to10", "Stinger2to10", AssetType.Audio));
			assetConfigFromBundle.AddFileToLoad(new AssetData("SND_SuperWinStinger", "SuperWinStinger", AssetType.Audio));
			// Registers reelspin1 to reelspin9 with the key equal to the asset name. This matches
			// the nine-slot loop that fills pSamples_StoryboardMusic.
			for (int i = 1; i <= 9; i++)
			{
				assetConfigFromBundle.AddFileToLoad(new AssetData("reelspin" + i.ToString(), "reelspin" + i.ToString(), AssetType.Audio));
			}
		}
		protected override void InitializeAssets()
		{
			// Order is significant: each position must line up with the exclamation sample at the
			// same index in InitializeSamples.
			string[] descriptiveTextNames = new string[11]
			{
				"AmazingText",
				"AwesomeText",
				"ExcellentText",
				"FantasticText",
				"ImpossibleText",
				"InconceivableText",
				"IncredibleText",
				"MagnificentText",
				"OutstandingText",
				"TerrificText",
				"UnbelievableText"
			};
			// The bound of 11 equals the length of both descriptiveTextNames and
			// pTexture_DescriptiveText. Changing one without the others would skip a texture or
			// overrun an array.
			for (int i = 0; i < 11; i++)
			{
				this.pTexture_DescriptiveText[i] = base.GetPhantomTextureFromJSON(descriptiveTextNames[i]);
			}
			// Indexes 0 and 4 to 9 are never assigned, so code reading this array must stay within
			// 1 to 3.
			this.pTextures_BigWinText[1] = this.GetPhantomTextureFromJSON("BigWinText");
			this.pTextures_BigWinText[2] = this.GetPhantomTextureFromJSON("SuperBigWinText");
			this.pTextures_BigWinText[3] = this.GetPhantomTextureFromJSON("MegaBigWinText");
			// Reads the font out of the Fonts1 data registered in InitAssetConfigs, using the
			// "TallyFont_" prefix.
			this.pFont_Tally = this.GetPhantomFont("Fonts1", "TallyFont_");

			// The inner arrays must exist before the indexed assignments below. The outer array
			// only holds null rows until this point.
			this.ae_BigWinChasingLights[0] = new AnimatingAEComposition[10];
			this.ae_BigWinChasingLights[1] = new AnimatingAEComposition[10];
			// Each meter-light composition is fetched and then set to loop. Without
			// SetLoopFlag(true) it would play once.
			this.ae_BigWinMeterLights[1] = this.GetAeComposition("BigWin_BigWinMeterLights1_AECompData");
			this.ae_BigWinMeterLights[1].SetLoopFlag(true);
			this.ae_BigWinMeterLights[2] = this.GetAeComposition("BigWin_BigWinMeterLights2_AECompData");
			this.ae_BigWinMeterLights[2].SetLoopFlag(true);
			this.ae_BigWinMeterLights[3] = this.GetAeComposition("BigWin_BigWinMeterLights3_AECompData");
			this.ae_BigWinMeterLights[3].SetLoopFlag(true);
			this.ae_BigWinMeterMovement = this.GetAeComposition("BigWin_BigWinMeterMovement_AECompData");
			this.ae_BigWinTextMovement = this.GetAeComposition("BigWin_BigWinTextMovement_AECompData");
			this.ae_BigWinChasingLights[0][1] = this.GetAeComposition("BigWin_ChasingLights1_AECompData");
			this.ae_BigWinChasingLights[0][1].SetLoopFlag(true);
			this.ae_BigWinChasingLights[0][2] = this.GetAeComposition("BigWin_ChasingLights2_AECompData");
			this.ae_BigWinChasingLights[0][2].SetLoopFlag(true);
			this.ae_BigWinChasingLights[0][3] = this.GetAeComposition("BigWin_ChasingLights3_AECompData");
			this.ae_BigWinChasingLights[0][3].SetLoopFlag(true);
			this.ae_BigWinChasingLights[1][1] = this.GetAeComposition("BigWin_ChasingLights1_AECompData");
			this.ae_BigWinChasingLights[1][1].SetLoopFlag(true);
			this.ae_BigWinChasingLights[1][2] = this.GetAeComposition("BigWin_ChasingLights2_AECompData");
			this.ae_BigWinChasingLights[1][2].SetLoopFlag(true);
			this.ae_BigWinChasingLights[1][3] = this.GetAeComposition("BigWin_ChasingLights3_AECompData");
			this.ae_BigWinChasingLights[1][3].SetLoopFlag(true);
			this.ae_BigWinDescriptiveText = this.GetAeComposition("BigWin_DescriptiveText_AECompData");
			this.ae_BigWinLayout = this.GetAeComposition("BigWin_Layout_AECompData");
			this.ae_BigWinSearchLights = this.GetAeComposition("BigWin_SearchLightsAnim_AECompData");
			// The search lights loop. The meter-movement, text-movement, descriptive-text and
			// layout compositions keep whatever looping they load with.
			this.ae_BigWinSearchLights.SetLoopFlag(true);

			this.pParticle_TitleGlow = this.GetNewParticleSystem("TitleGlow");
			this.pParticle_Anticipation = this.GetNewParticleSystem("GPlusDeluxeAnticipation");
			this.pParticle_MoreSpinsAwardedSparkle = this.GetNewParticleSystem("MoreFSAwarded");
			this.pParticle_Sparkles = this.GetNewParticleSystem("BWSparkles");
			this.pParticle_Coins = this.GetNewParticleSystem("BWCoins");
			this.pParticle_Gems = this.GetNewParticleSystem("BWGems");
			this.pParticle_Fireworks = this.GetNewParticleSystem("Unity_GPlus_Fireworks");

			// These two settings are applied to the base sparkle system before InitializeSprites
			// clones it.
			this.pParticle_MoreSpinsAwardedSparkle.ActivateFullOffset();
			this.pParticle_MoreSpinsAwardedSparkle.ActivateNewStyleClipping();

			// Coordinates must be loaded here, before InitializeSprites reads rect 13 and
			// InitializeRectForAllReels reads the reel rects.
			this.pCoords = this.GetCoordLoader("GPlusDeluxeCommonBaseHDNewCoords");

			// The order of the three calls matters: sprites depend on particles, font and coords,
			// and the reel bounds depend on GetRectForReel.
			this.InitializeSamples();
			this.InitializeSprites();
			// The count of 5 matches the reel IDs 0 to 4 handled by GetRectForReel. A larger count
			// would take the bottom-right corner from the default unit rect.
			this.InitializeRectForAllReels(5);
		}
		private void InitializeSamples()
		{
			this.pSamples_Bangup[0] = this.GetPhantomSample("SND_Bangup1");
			this.pSamples_Bangup[1] = this.GetPhantomSample("SND_Bangup2");
			this.pSamples_Bangup[2] = this.GetPhantomSample("SND_Bangup3");
			this.pSamples_Bangup[3] = this.GetPhantomSample("SND_Bangup4");
			this.pSamples_Bangup[4] = this.GetPhantomSample("SND_Bangup5");
			this.pSamples_Bangup[5] = this.GetPhantomSample("SND_Bangup6Tempo140");
			this.pSamples_Bangup[6] = this.GetPhantomSample("SND_Bangup7Tempo143");
			this.pSamples_Bangup[7] = this.GetPhantomSample("SND_Bangup8Tempo147");
			this.pSamples_Bangup[8] = this.GetPhantomSample("SND_Bangup9Tempo147");
			this.pSamples_Bangup[9] = this.GetPhantomSample("SND_Bangup10Tempo159");
			this.pSamples_Bangup[10] = this.GetPhantomSample("SND_Bangup11_7_743Tempo155");
			this.pSamples_Bangup[11] = this.GetPhantomSample("SND_Bangup12_10_838Tempo155");
			this.pSamples_Bangup[12] = this.GetPhantomSample("SND_Bangup13_15_486Tempo155");
			this.pSamples_Bangup[13] = this.GetPhantomSample("SND_Bangup14_19_742Tempo155");
			this.pSamples_Bangup[14] = this.GetPhantomSample("SND_Bangup15_31_561Tempo152");
			this.pSamples_Bangup[15] = this.GetPhantomSample("SND_Bangup16_46_561Tempo152");

			// Set explicitly to null, so a caller indexing slot 0 gets no sound.
			this.pSamples_Stinger[0] = null;
			this.pSamples_Stinger[1] = this.GetPhantomSample("SND_Stinger2to10");
			this.pSamples_Stinger[2] = this.GetPhantomSample("SND_Stinger2to10");
			this.pSamples_Stinger[3] = this.GetPhantomSample("SND_Stinger2to10");
			this.pSamples_Stinger[4] = this.GetPhantomSample("SND_Stinger2to10");
			this.pSamples_Stinger[5] = this.GetPhantomSample("SND_Stinger2to10");
			this.pSamples_Stinger[6] = this.GetPhantomSample("SND_Stinger2to10");
			this.pSamples_Stinger[7] = this.GetPhantomSample("SND_Stinger2to10");
			this.pSamples_Stinger[8] = this.GetPhantomSample("SND_Stinger2to10");
			this.pSamples_Stinger[9] = this.GetPhantomSample("SND_Stinger2to10");
			this.pSamples_Stinger[10] = this.GetPhantomSample("SND_Stinger11to14");
			this.pSamples_Stinger[11] = this.GetPhantomSample("SND_Stinger11to14");
			this.pSamples_Stinger[12] = this.GetPhantomSample("SND_Stinger11to14");
			this.pSamples_Stinger[13] = this.GetPhantomSample("SND_Stinger11to14");
			this.pSamples_Stinger[14] = this.GetPhantomSample("SND_Stinger15");
			this.pSamples_Stinger[15] = this.GetPhantomSample("SND_Stinger16");

			this.pSamples_Exclamations[0] = this.GetPhantomSample("SND_en_US_Amazing");
			this.pSamples_Exclamations[1] = this.GetPhantomSample("SND_en_US_Awesome");
			this.pSamples_Exclamations[2] = this.GetPhantomSample("SND_en_US_Excellent");
			this.pSamples_Exclamations[3] = this.GetPhantomSample("SND_en_US_Fantastic");
			this.pSamples_Exclamations[4] = this.GetPhantomSample("SND_en_US_Impossible");
			this.pSamples_Exclamations[5] = this.GetPhantomSample("SND_en_US_Inconceivable");
			this.pSamples_Exclamations[6] = this.GetPhantomSample("SND_en_US_Incredible");
			this.pSamples_Exclamations[7] = this.GetPhantomSample("SND_en_US_Magnificent");
			this.pSamples_Exclamations[8] = this.GetPhantomSample("SND_en_US_Outstanding");
			this.pSamples_Exclamations[9] = this.GetPhantomSample("SND_en_US_Terrific");
			this.pSamples_Exclamations[10] = this.GetPhantomSample("SND_en_US_Unbelievable");

			this.pSample_BigWinStinger = this.GetPhantomSample("SND_BigWinStinger");
			this.pSample_AnticipationTwo = this.GetPhantomSample("SND_Anticipationv2");
			this.pSample_AnticipationLanding = this.GetPhantomSample("SND_Anticipation_Landing");
			this.pSample_MegaWinStinger = this.GetPhantomSample("SND_MegaWinStinger");
			this.pSample_BigWin = this.GetPhantomSample("SND_REVISEDBigWinwFX");
			this.pSample_MegaWin = this.GetPhantomSample("SND_REVISEDMegaWinwFX");
			this.pSample_SuperWin = this.GetPhantomSample("SND_REVISEDSuperWinwFX");
			this.pSample_StartButton = this.GetPhantomSample("SND_StartButton");
			this.pSample_SuperWinStinger = this.GetPhantomSample("SND_SuperWinStinger");
			this.pSample_Fireworks = this.GetPhantomSample("SND_FireworksSequence");
			// i runs from 0 to 8, so the requested keys are reelspin1 to reelspin9.
			for (int i = 0; i < 9; i++)
			{
				this.pSamples_StoryboardMusic[i] = this.GetPhantomSample("reelspin" + (i + 1));
			}
		}
		private void InitializeSprites()
		{
			this.pSprite_MoreSpinsAwardedSparkle = new PhantomSprite();
			// The sprite receives a clone, which leaves pParticle_MoreSpinsAwardedSparkle itself
			// as the template.
			this.pSprite_MoreSpinsAwardedSparkle.CreateFromParticleSystem(this.pParticle_MoreSpinsAwardedSparkle.Clone());
			this.pSprite_MoreSpinsAwardedSparkle.SetMidPosition(new PhantomPoint(0.5f, 0.5f));

			this.pSprite_TallyFont = new PhantomSprite();
			this.pSprite_TallyFont.CreateFromText(string.Empty, this.pFont_Tally);
			// Limits the drawn width of the tally text to the width of coordinate rect 13.
			this.pSprite_TallyFont.SetDrawWithinWidth(this.pCoords.GetRect(13).w);
			// Fade 0 keeps the tally invisible until a caller obtains the sprite through
			// GetTallyFontSprite and changes its fade.
			this.pSprite_TallyFont.SetFadeLevel(0f);
		}
		/// <summary>
		/// Reel IDs 0 to 4 map to coordinate rects 3 to 7, which is reel ID plus 3. Example: reel 2
		/// returns rect 5. Any other ID, including a negative one, falls to the default rectangle
		/// (0, 0, 1, 1).
		/// </summary>
		public PhantomRect GetRectForReel(int iReelID)
		{
			switch (iReelID)
			{
				case 0:
					{
						return this.pCoords.GetNewRect(3);
					}
				case 1:
					{
						return this.pCoords.GetNewRect(4);
					}
				case 2:
					{
						return this.pCoords.GetNewRect(5);
					}
				case 3:
					{
						return this.pCoords.GetNewRect(6);
					}
				case 4:
					{
						return this.pCoords.GetNewRect(7);
					}
				default:
					{
						return new PhantomRect(0f, 0f, 1f, 1f);
					}
			}
		}
		/// <summary>
		/// Returns a clone, so a caller that changes the result cannot alter the cached bounds that
		/// later callers receive.
		/// </summary>
		public virtual PhantomRect GetRectForAllReels()
		{
			return this.pRectForAllReels.Clone();
		}
		/// <summary>
		/// Builds the bounds from reel 0's top-left corner and the last reel's bottom-right corner,
		/// so it assumes reel 0 is the upper-left one. Example: reel 0 at (100, 50) and reel 4 at
		/// (500, 50, 80, 300) give (100, 50, 580 - 100, 350 - 50) = (100, 50, 480, 300).
		/// </summary>
		private void InitializeRectForAllReels(int iNumberOfReels)
		{
			PhantomPoint pPoint_TopLeft = new PhantomPoint(this.GetRectForReel(0).x, this.GetRectForReel(0).y);
			PhantomPoint pPoint_BottomRight = new PhantomPoint(this.GetRectForReel(iNumberOfReels - 1).x + this.GetRectForReel(iNumberOfReels - 1).w, this.GetRectForReel(iNumberOfReels - 1).y + this.GetRectForReel(iNumberOfReels - 1).h);
			this.pRectForAllReels = new PhantomRect(pPoint_TopLeft.x, pPoint_TopLeft.y, pPoint_BottomRight.x - pPoint_TopLeft.x, pPoint_BottomRight.y - pPoint_TopLeft.y);
		}
		/// <summary>
		/// Returns the bottom-centre of reel-frame rect 1. Example: rect (10, 20, 200, 300) gives
		/// (10 + 100, 20 + 300) = (110, 320).
		/// </summary>
		public PhantomPoint GetMinimumReelFramePosition()
		{
			PhantomRect newRect = this.pCoords.GetNewRect(1);
			float x = newRect.x + newRect.w / 2f;
			float y = newRect.y + newRect.h;
			return new PhantomPoint(x, y);
		}
		/// <summary>
		/// Uses the same coordinate rect as GetMinimumReelFramePosition.
		/// </summary>
		public PhantomRect GetRectForReelFrame()
		{
			return this.pCoords.GetNewRect(1);
		}
		/// <summary>
		/// Pads the list with nulls up to iReelID so it can be indexed safely. Example: with Count
		/// 1 and iReelID 3, slots 1, 2 and 3 are added. A sprite is created only the first time a
		/// reel is started, and later calls just queue another start on it.
		/// </summary>
		public void StartReelAnticipation(int iReelID, float fTime)
		{
			if (this.pList_AnticipationSprites.Count < iReelID + 1)
			{
				for (int i = this.pList_AnticipationSprites.Count; i <= iReelID; i++)
				{
					this.pList_AnticipationSprites.Add(null);
				}
			}
			if (this.pList_AnticipationSprites[iReelID] == null)
			{
				this.pList_AnticipationSprites[iReelID] = new PhantomSprite();
				// Each reel gets its own clone of the anticipation particle system, so reels
				// animate independently.
				this.pList_AnticipationSprites[iReelID].CreateFromParticleSystem(this.pParticle_Anticipation.Clone());
				// Centres the effect on the reel's rectangle from GetRectForReel. An unknown ID
				// would centre it on the default unit rect.
				this.pList_AnticipationSprites[iReelID].SetMidPosition(this.GetRectForReel(iReelID).Center());
			}
			this.pList_AnticipationSprites[iReelID].QueueStartAnimation(fTime);
		}
		/// <summary>
		/// Does nothing for a reel that is out of range or was never started. The sprite stays in
		/// the list, so a later StartReelAnticipation reuses it.
		/// </summary>
		public void StopReelAnticipation(int iReelID, float fTime)
		{
			if (this.pList_AnticipationSprites != null && this.pList_AnticipationSprites.Count > iReelID && this.pList_AnticipationSprites[iReelID] != null)
			{
				// Pending queued actions are cleared before the particle kill is queued, so a
				// start that has not yet run is dropped.
				this.pList_AnticipationSprites[iReelID].ClearActionsQueue();
				this.pList_AnticipationSprites[iReelID].QueueKillParticles(fTime);
			}
		}
		/// <summary>
		/// Visits every slot. Null slots are filtered out by the checks inside
		/// StopReelAnticipation.
		/// </summary>
		public void StopAllAnticipations(float fTime)
		{
			for (int i = 0; i < this.pList_AnticipationSprites.Count; i++)
			{
				this.StopReelAnticipation(i, fTime);
			}
		}
		/// <summary>
		/// Queues the retrigger sparkle on the single shared sprite. It only shows if
		/// UpdateGameOverlayLayer and RenderGameOverlay are being called.
		/// </summary>
		public void PlayRetrigger(float fTime)
		{
			this.pSprite_MoreSpinsAwardedSparkle.QueueStartAnimation(fTime);
		}
		public void ResetSpinBasedVariables()
		{
		}
		/// <summary>
		/// Advances the two game-overlay sprites. It is meant to run before RenderGameOverlay draws
		/// them.
		/// </summary>
		public void UpdateGameOverlayLayer()
		{
			this.pSprite_MoreSpinsAwardedSparkle.Update();

			this.pSprite_TallyFont.Update();
		}
		public void RenderGameOverlay()
		{
			this.pSprite_MoreSpinsAwardedSparkle.Draw();

			this.pSprite_TallyFont.Draw();
		}
		/// <summary>
		/// Advances only the reels whose anticipation sprite has been created.
		/// </summary>
		public void UpdateSymbolOverlayLayer()
		{
			for (int i = 0; i < this.pList_AnticipationSprites.Count; i++)
			{
				if (this.pList_AnticipationSprites[i] != null)
				{
					this.pList_AnticipationSprites[i].Update();
				}
			}
		}
		/// <summary>
		/// Draws each created anticipation sprite in list order, which is reel ID order.
		/// </summary>
		public void RenderSymbolOverlayLayer(PhantomRect pReelsClipRect)
		{
			for (int i = 0; i < this.pList_AnticipationSprites.Count; i++)
			{
				if (this.pList_AnticipationSprites[i] != null)
				{
					this.pList_AnticipationSprites[i].Draw();
				}
			}
		}
		public void DoControlSpriteDependentUpdates(float xScale, float yScale, float globalScale, PhantomPoint pPoint_RelativeMid)
		{
		}

		/// <summary>
		/// Returns the owned instance, not a copy, so text or fade changes a caller makes appear in
		/// RenderGameOverlay.
		/// </summary>
		public PhantomSprite GetTallyFontSprite()
		{
			return this.pSprite_TallyFont;
		}
	}
}
