/*
 * Registers every asset this slot game needs and then binds the loaded assets to public fields
 * that the game's other classes read. InitAssetConfigs builds one AssetConfig for a single bundle,
 * queueing two JSON files, 21 audio clips, 22 particle systems, two AE compositions and one coords
 * text file, then adds it to assetConfigs. InitializeAssets later fetches each entry by key and
 * stores it in a field, setting up each particle system as it goes.
 * HydraSuperMultiPayHDSlotCelebrations reads pPart_BigWin, pPart_FSBigWin and cl_SuperMultiPayHD
 * in its constructor, so InitializeAssets must have run before that object is built.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPayHD {
	// Track of note asset loads for this game
	public class HydraSuperMultiPayHDAssetMap : AssetMap {
		// Textures
		public PhantomTexture pTexture_FSRemaining;
		/// <summary>
		/// The texture keys do not always match these field names: pTexture_LargeReelFrame is
		/// fetched as "LargeReelFrameBase" and pTexture_LargeFSReelFrame as "LargeReelFrameFS".
		/// </summary>
		public PhantomTexture pTexture_LargeReelFrame;
		public PhantomTexture pTexture_LargeFSReelFrame;
		public PhantomTexture pTexture_SmallReelFrame;
		public PhantomTexture pTexture_CreditsWon;
		public PhantomTexture pTexture_SmallReelGlow;

		// New Particles
		public NewPhantomParticleSystem pPart_FiveOfAKind;
		public NewPhantomParticleSystem pPart_CoinSpray;
		public NewPhantomParticleSystem pPart_CoinSprayAlt;
		/// <summary>
		/// Fetched as "SuperMultiPayFSCreditsWon"; the celebrations class wraps it in a sprite
		/// centered at (0.5, 0.5) as the free spins big win effect.
		/// </summary>
		public NewPhantomParticleSystem pPart_FSBigWin;
		public NewPhantomParticleSystem pPart_FSWildAnticipation;
		/// <summary>
		/// Fetched as "SuperMultiPayRegularReelCreditsWon"; the celebrations class uses it as the
		/// base game big win effect, picking it when free spins are not running.
		/// </summary>
		public NewPhantomParticleSystem pPart_BigWin;
		public NewPhantomParticleSystem pPart_WildAnticipation;
		public NewPhantomParticleSystem pPart_Retrigger;
		public NewPhantomParticleSystem pPart_WildStackAnticipation;
		/// <summary>
		/// The three highlight fields end in "Tall" but are fetched with keys ending in "Symbol",
		/// for example "TransferHighlight1Symbol".
		/// </summary>
		public NewPhantomParticleSystem pPart_TransferHighlight1Tall;
		public NewPhantomParticleSystem pPart_TransferHighlight2Tall;
		public NewPhantomParticleSystem pPart_TransferHighlight3Tall;
		/// <summary>
		/// Five slots, filled in InitializeAssets as index 0 large reel, 1 free spins reel, and 2
		/// to 4 small reels 1 to 3; pParts_FSAwarded uses the same index order.
		/// </summary>
		public NewPhantomParticleSystem[] pParts_BonusAwarded = new NewPhantomParticleSystem[5];
		public NewPhantomParticleSystem[] pParts_FSAwarded = new NewPhantomParticleSystem[5];

		// AE Compositions
		public AnimatingAEComposition ae_TransInClickToContinue;
		public AnimatingAEComposition ae_TransInClickToContinueExit;

		// Fonts
		public PhantomFont pFont_Rollup;
		public PhantomFont pFont_BigWinRollup;

		// Coords
		public CoordLoader cl_SuperMultiPayHD;

		// Audio
		public PhantomSample[] pSample_grp2_reelspin = new PhantomSample[9];
		/// <summary>
		/// Both nine-slot arrays are shifted by one against the clip numbers: index 0 holds
		/// reelspin1 and index 8 holds reelspin9.
		/// </summary>
		public PhantomSample[] pSample_grp3_reelspin = new PhantomSample[9];
		/// <summary>
		/// The new PhantomSample() initializers only mean these fields are not null before
		/// InitializeAssets runs; that method then replaces each one with the sample it fetches.
		/// </summary>
		public PhantomSample pSample_REELSTOP_GRP_REELS = new PhantomSample();
		public PhantomSample pSample_SUPER_SYMBOL_TRANSFER = new PhantomSample();
		public PhantomSample pSample_SUPERWILD = new PhantomSample();

		// Constructor
		public HydraSuperMultiPayHDAssetMap(Atlas atlas)
			: base(atlas) {
		} // End constructor

		// Picks all the bundle loads for the game
		protected override void InitAssetConfigs() {
			// The base configs are set up before this game's bundle config is built and added.
			base.InitAssetConfigs();
			// Every file queued below comes from this one bundle, so an asset added to the game
			// must be queued on pConfig to be loaded with the rest.
			AssetConfig pConfig = new AssetConfig("HydraSuperMultiPayHD.unity3d");

			// Json loads
			pConfig.AddFileToLoad(new JsonAssetData("Alpha1"));
			// "Font1" is the JSON that both GetPhantomFont calls in InitializeAssets name as their
			// first argument.
			pConfig.AddFileToLoad(new JsonAssetData("Font1"));

			// Sounds
			pConfig.AddFileToLoad(new AssetData("SND_grp2_reelspin1", "grp2_reelspin1", AssetType.Audio));
			// Each sound key is its second argument with "SND_" in front, and InitializeAssets
			// fetches it by that prefixed key, e.g. "SND_grp2_reelspin2".
			pConfig.AddFileToLoad(new AssetData("SND_grp2_reelspin2", "grp2_reelspin2", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp2_reelspin3", "grp2_reelspin3", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp2_reelspin4", "grp2_reelspin4", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp2_reelspin5", "grp2_reelspin5", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp2_reelspin6", "grp2_reelspin6", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp2_reelspin7", "grp2_reelspin7", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp2_reelspin8", "grp2_reelspin8", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp2_reelspin9", "grp2_reelspin9", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp3_reelspin1", "grp3_reelspin1", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp3_reelspin2", "grp3_reelspin2", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp3_reelspin3", "grp3_reelspin3", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp3_reelspin4", "grp3_reelspin4", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp3_reelspin5", "grp3_reelspin5", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp3_reelspin6", "grp3_reelspin6", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp3_reelspin7", "grp3_reelspin7", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp3_reelspin8", "grp3_reelspin8", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_grp3_reelspin9", "grp3_reelspin9", AssetType.Audio));
			// These three clips are single fields rather than arrays and are fetched by the same
			// SND_ keys.
			pConfig.AddFileToLoad(new AssetData("SND_REELSTOP_GRP_REELS", "REELSTOP_GRP_REELS", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_SUPER_SYMBOL_TRANSFER", "SUPER_SYMBOL_TRANSFER", AssetType.Audio));
			pConfig.AddFileToLoad(new AssetData("SND_SUPERWILD", "SUPERWILD", AssetType.Audio));

			// Particles converted to new
			pConfig.AddFileToLoad(new WrappedAssetData("BonusAwardedLargeReel", "BonusAwardedLargeReel", typeof(NewPhantomParticleSystem)));
			// The five BonusAwarded entries here and the five FreeSpins entries after them fill
			// the two five-slot arrays, in the order this list gives.
			pConfig.AddFileToLoad(new WrappedAssetData("BonusAwardedFSReel", "BonusAwardedFSReel", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("BonusAwardedSmallReel1", "BonusAwardedSmallReel1", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("BonusAwardedSmallReel2", "BonusAwardedSmallReel2", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("BonusAwardedSmallReel3", "BonusAwardedSmallReel3", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("LargeReelFreeSpinsAwarded", "LargeReelFreeSpinsAwarded", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("FreeSpinsFSReel", "FreeSpinsFSReel", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("FreeSpinsSmallReel1", "FreeSpinsSmallReel1", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("FreeSpinsSmallReel2", "FreeSpinsSmallReel2", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("FreeSpinsSmallReel3", "FreeSpinsSmallReel3", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("SuperMultiPay5ofaKindAnim", "SuperMultiPay5ofaKindAnim", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("SuperMultiPayCoinSpray", "SuperMultiPayCoinSpray", typeof(NewPhantomParticleSystem)));
			// The only particle entry whose two names differ; InitializeAssets fetches it by the
			// first one, "SuperMultiPayAlternateCoinSpray", not by "SuperMultiPayCoinSprayFS".
			pConfig.AddFileToLoad(new WrappedAssetData("SuperMultiPayAlternateCoinSpray", "SuperMultiPayCoinSprayFS", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("SuperMultiPayFSCreditsWon", "SuperMultiPayFSCreditsWon", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("SuperMultiPayFSWildAnticipation", "SuperMultiPayFSWildAnticipation", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("SuperMultiPayRegularReelCreditsWon", "SuperMultiPayRegularReelCreditsWon", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("SuperMultiPayRegWildAnticipation", "SuperMultiPayRegWildAnticipation", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("SuperMultiPayRetriggerAnim", "SuperMultiPayRetriggerAnim", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("SuperMultiPayWildStackAnticipation", "SuperMultiPayWildStackAnticipation", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("TransferHighlight1Symbol", "TransferHighlight1Symbol", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("TransferHighlight2Symbol", "TransferHighlight2Symbol", typeof(NewPhantomParticleSystem)));
			pConfig.AddFileToLoad(new WrappedAssetData("TransferHighlight3Symbol", "TransferHighlight3Symbol", typeof(NewPhantomParticleSystem)));

			// AE Compositions
			pConfig.AddFileToLoad(new WrappedAssetData("TouchToStartSMP_Comp 1_AECompData", "TouchToStartSMP_Comp 1_AECompData", typeof(AnimatingAEComposition), 2048, 1152));
			// Both compositions are registered with the same two trailing numbers, so any change
			// to one pair should be checked against the other.
			pConfig.AddFileToLoad(new WrappedAssetData("TouchToStartSMP_ButtonExit_AECompData", "TouchToStartSMP_ButtonExit_AECompData", typeof(AnimatingAEComposition), 2048, 1152));
			
			// Weird Data
			pConfig.AddFileToLoad(new AssetData("SuperMultiPayHDCoords", AssetType.Text));

			// Adding the config only after every file has been queued on it keeps the whole list
			// together; without this call none of the files above would be registered.
			assetConfigs.Add(pConfig);
		} // End InitAssetConfigs

		// Maps out names to picked files
		protected override void InitializeAssets() {
			// Base assets are bound first, and then this game's own fields.
			base.InitializeAssets();

			// Set up convenience access
			pTexture_FSRemaining = GetPhantomTextureFromJSON("FSRemaining");
			// These lookups take a key only, with no JSON file named, unlike the font lookups
			// below.
			pTexture_LargeReelFrame = GetPhantomTextureFromJSON("LargeReelFrameBase");
			pTexture_LargeFSReelFrame = GetPhantomTextureFromJSON("LargeReelFrameFS");
			pTexture_SmallReelFrame = GetPhantomTextureFromJSON("SmallReelFrame");
			pTexture_CreditsWon = GetPhantomTextureFromJSON("CreditsWon");
			pTexture_SmallReelGlow = GetPhantomTextureFromJSON("SmallReelGlow");

			// Fonts
			pFont_Rollup = GetPhantomFont("Font1", "BaseFont");
			// Both fonts come from the same "Font1" JSON and are picked out by their second
			// argument.
			pFont_BigWinRollup = GetPhantomFont("Font1", "SuperMultiPayBWFont");

			// Sounds
			pSample_grp2_reelspin[0] = GetPhantomSample("SND_grp2_reelspin1");
			// The array index is the clip number minus one, matching the nine-slot size set at
			// declaration.
			pSample_grp2_reelspin[1] = GetPhantomSample("SND_grp2_reelspin2");
			pSample_grp2_reelspin[2] = GetPhantomSample("SND_grp2_reelspin3");
			pSample_grp2_reelspin[3] = GetPhantomSample("SND_grp2_reelspin4");
			pSample_grp2_reelspin[4] = GetPhantomSample("SND_grp2_reelspin5");
			pSample_grp2_reelspin[5] = GetPhantomSample("SND_grp2_reelspin6");
			pSample_grp2_reelspin[6] = GetPhantomSample("SND_grp2_reelspin7");
			pSample_grp2_reelspin[7] = GetPhantomSample("SND_grp2_reelspin8");
			pSample_grp2_reelspin[8] = GetPhantomSample("SND_grp2_reelspin9");

			pSample_grp3_reelspin[0] = GetPhantomSample("SND_grp3_reelspin1");
			pSample_grp3_reelspin[1] = GetPhantomSample("SND_grp3_reelspin2");
			pSample_grp3_reelspin[2] = GetPhantomSample("SND_grp3_reelspin3");
			pSample_grp3_reelspin[3] = GetPhantomSample("SND_grp3_reelspin4");
			pSample_grp3_reelspin[4] = GetPhantomSample("SND_grp3_reelspin5");
			pSample_grp3_reelspin[5] = GetPhantomSample("SND_grp3_reelspin6");
			pSample_grp3_reelspin[6] = GetPhantomSample("SND_grp3_reelspin7");
			pSample_grp3_reelspin[7] = GetPhantomSample("SND_grp3_reelspin8");
			pSample_grp3_reelspin[8] = GetPhantomSample("SND_grp3_reelspin9");

			// The placeholders created at declaration are dropped here and replaced by the fetched
			// samples.
			pSample_REELSTOP_GRP_REELS = GetPhantomSample("SND_REELSTOP_GRP_REELS");
			pSample_SUPER_SYMBOL_TRANSFER = GetPhantomSample("SND_SUPER_SYMBOL_TRANSFER");
			pSample_SUPERWILD = GetPhantomSample("SND_SUPERWILD");

			// Particles

			pParts_BonusAwarded[0] = GetNewParticleSystem("BonusAwardedLargeReel");
			// Every one of the 22 particle systems gets ActivateFullOffset and then
			// ActivateNewStyleClipping right after it is fetched; a new system added here should
			// follow the same two calls.
			pParts_BonusAwarded[0].ActivateFullOffset();
			pParts_BonusAwarded[0].ActivateNewStyleClipping();
			
			pParts_BonusAwarded[1] = GetNewParticleSystem("BonusAwardedFSReel");
			pParts_BonusAwarded[1].ActivateFullOffset();
			pParts_BonusAwarded[1].ActivateNewStyleClipping();

			pParts_BonusAwarded[2] = GetNewParticleSystem("BonusAwardedSmallReel1");
			pParts_BonusAwarded[2].ActivateFullOffset();
			pParts_BonusAwarded[2].ActivateNewStyleClipping();

			pParts_BonusAwarded[3] = GetNewParticleSystem("BonusAwardedSmallReel2");
			pParts_BonusAwarded[3].ActivateFullOffset();
			pParts_BonusAwarded[3].ActivateNewStyleClipping();

			pParts_BonusAwarded[4] = GetNewParticleSystem("BonusAwardedSmallReel3");
			pParts_BonusAwarded[4].ActivateFullOffset();
			pParts_BonusAwarded[4].ActivateNewStyleClipping();

			// Index 0 of the free spins set uses the large reel key, matching index 0 of
			// pParts_BonusAwarded.
			pParts_FSAwarded[0] = GetNewParticleSystem("LargeReelFreeSpinsAwarded");
			pParts_FSAwarded[0].ActivateFullOffset();
			pParts_FSAwarded[0].ActivateNewStyleClipping();

			pParts_FSAwarded[1] = GetNewParticleSystem("FreeSpinsFSReel");
			pParts_FSAwarded[1].ActivateFullOffset();
			pParts_FSAwarded[1].ActivateNewStyleClipping();

			// Indices 2 to 4 map to small reels 1 to 3, one higher than the reel number.
			pParts_FSAwarded[2] = GetNewParticleSystem("FreeSpinsSmallReel1");
			pParts_FSAwarded[2].ActivateFullOffset();
			pParts_FSAwarded[2].ActivateNewStyleClipping();

			pParts_FSAwarded[3] = GetNewParticleSystem("FreeSpinsSmallReel2");
			pParts_FSAwarded[3].ActivateFullOffset();
			pParts_FSAwarded[3].ActivateNewStyleClipping();

			pParts_FSAwarded[4] = GetNewParticleSystem("FreeSpinsSmallReel3");
			pParts_FSAwarded[4].ActivateFullOffset();
			pParts_FSAwarded[4].ActivateNewStyleClipping();

			pPart_FiveOfAKind = GetNewParticleSystem("SuperMultiPay5ofaKindAnim");
			pPart_FiveOfAKind.ActivateFullOffset();
			pPart_FiveOfAKind.ActivateNewStyleClipping();

			pPart_CoinSpray = GetNewParticleSystem("SuperMultiPayCoinSpray");
			pPart_CoinSpray.ActivateFullOffset();
			pPart_CoinSpray.ActivateNewStyleClipping();

			pPart_CoinSprayAlt = GetNewParticleSystem("SuperMultiPayAlternateCoinSpray");
			pPart_CoinSprayAlt.ActivateFullOffset();
			pPart_CoinSprayAlt.ActivateNewStyleClipping();

			// This field is fetched by the "CreditsWon" key for free spins, not by a key with
			// "BigWin" in it.
			pPart_FSBigWin = GetNewParticleSystem("SuperMultiPayFSCreditsWon");
			pPart_FSBigWin.ActivateFullOffset();
			pPart_FSBigWin.ActivateNewStyleClipping();

			pPart_FSWildAnticipation = GetNewParticleSystem("SuperMultiPayFSWildAnticipation");
			pPart_FSWildAnticipation.ActivateFullOffset();
			pPart_FSWildAnticipation.ActivateNewStyleClipping();

			// The base game counterpart of pPart_FSBigWin, fetched by the regular reel
			// "CreditsWon" key.
			pPart_BigWin = GetNewParticleSystem("SuperMultiPayRegularReelCreditsWon");
			pPart_BigWin.ActivateFullOffset();
			pPart_BigWin.ActivateNewStyleClipping();

			pPart_WildAnticipation = GetNewParticleSystem("SuperMultiPayRegWildAnticipation");
			pPart_WildAnticipation.ActivateFullOffset();
			pPart_WildAnticipation.ActivateNewStyleClipping();

			pPart_Retrigger = GetNewParticleSystem("SuperMultiPayRetriggerAnim");
			pPart_Retrigger.ActivateFullOffset();
			pPart_Retrigger.ActivateNewStyleClipping();

			pPart_WildStackAnticipation = GetNewParticleSystem("SuperMultiPayWildStackAnticipation");
			pPart_WildStackAnticipation.ActivateFullOffset();
			pPart_WildStackAnticipation.ActivateNewStyleClipping();

			// The three highlight systems are fetched separately and each gets the same setup
			// calls.
			pPart_TransferHighlight1Tall = GetNewParticleSystem("TransferHighlight1Symbol");
			pPart_TransferHighlight1Tall.ActivateFullOffset();
			pPart_TransferHighlight1Tall.ActivateNewStyleClipping();

			pPart_TransferHighlight2Tall = GetNewParticleSystem("TransferHighlight2Symbol");
			pPart_TransferHighlight2Tall.ActivateFullOffset();
			pPart_TransferHighlight2Tall.ActivateNewStyleClipping();

			pPart_TransferHighlight3Tall = GetNewParticleSystem("TransferHighlight3Symbol");
			pPart_TransferHighlight3Tall.ActivateFullOffset();
			pPart_TransferHighlight3Tall.ActivateNewStyleClipping();

			// AE Comps
			ae_TransInClickToContinue = GetAeComposition("TouchToStartSMP_Comp 1_AECompData");
			// The AE compositions are fetched by their full names, spaces included, and unlike the
			// particle systems they get no further setup calls.
			ae_TransInClickToContinueExit = GetAeComposition("TouchToStartSMP_ButtonExit_AECompData");
			
			// Coords
			cl_SuperMultiPayHD = GetCoordLoader("SuperMultiPayHDCoords");
		} // End InitializeAssets
	} // End HydraSuperMultiPayHDAssetMap
} // End namespace
