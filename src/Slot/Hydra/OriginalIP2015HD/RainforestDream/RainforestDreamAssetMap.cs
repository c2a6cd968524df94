/*
 * Registers and then resolves the art, particle, audio, coordinate and math assets for one slot
 * game. InitAssetConfigs queues each file under a string key into a single AssetConfig bundle
 * named RainforestDream.unity3d. InitializeAssets fetches the loaded objects by those same keys
 * into public fields, which are the only state the class keeps. The two lists must therefore be
 * kept in step: a key added to one method needs its match in the other. Both overrides call the
 * base implementation before doing their own work. Several fields are arrays of per-position
 * particle clones, and a table of 15 animating tile maps is indexed by symbol id.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.OriginalIP2015HD.RainforestDream
{
	/// <summary>
	/// Adds game-specific asset fields on top of AssetMap and fills them through the two overrides
	/// below.
	/// </summary>
	public class RainforestDreamAssetMap : AssetMap
	{
		/// <summary>
		/// Set in InitializeAssets from the text asset RainforestHD_Coords and null before that.
		/// </summary>
		public CoordLoader coordLoader_RD;

		/// <summary>
		/// Set in InitializeAssets from the text asset RainforestDream96 and null before that.
		/// </summary>
		public MathLoader mathLoader_RD;

		/// <summary>
		/// Index 0, 1 and 2 hold the compositions loaded from Help1_Data, Help2_Data and
		/// Help3_Data, in that order.
		/// </summary>
		public AnimatingAEComposition[] pAEComp_Paycharts = new AnimatingAEComposition[3];

		public AnimatingAEComposition pAEComp_ReelPlate;

		public AnimatingAEComposition pAEComp_ReelFrames;

		public AnimatingAEComposition pAEComp_BonusSymbol;

		public AnimatingAEComposition pAEComp_BonusSymbolFrame;

		public AnimatingAEComposition pAEComp_FullReelWild;

		public AnimatingAEComposition pAEComp_Monsoon;

		public AnimatingAEComposition pAEComp_FGTransInEnter;

		public AnimatingAEComposition pAEComp_FGTransInExit;

		public AnimatingAEComposition pAEComp_FGTransOutEnter;

		public AnimatingAEComposition pAEComp_FGTransOutExit;

		public NewPhantomParticleSystem pPart_BackgroundAmbient;

		public NewPhantomParticleSystem pPart_BonusRainFall;

		public NewPhantomParticleSystem pPart_MonsoonRainFall;

		public NewPhantomParticleSystem pPart_LightningWild;

		public NewPhantomParticleSystem pPart_LightningWildFlash;

		public NewPhantomParticleSystem pPart_LockedWildBorder;

		public NewPhantomParticleSystem pPart_LockedWildLeaves;

		public NewPhantomParticleSystem pPart_ReelWashAway;

		/// <summary>
		/// The five slots are filled by the loop in InitializeAssets, and each slot holds its own
		/// clone. The three arrays below have the same size and are filled the same way.
		/// </summary>
		public NewPhantomParticleSystem[] pPart_FullReelWildAnim = new NewPhantomParticleSystem[5];

		public NewPhantomParticleSystem[] pPart_FullReelWildAnim2 = new NewPhantomParticleSystem[5];

		public NewPhantomParticleSystem[] pPart_FullReelWildReplicate = new NewPhantomParticleSystem[5];

		public NewPhantomParticleSystem[] pPart_SingleWildAnim = new NewPhantomParticleSystem[5];

		/// <summary>
		/// Holds three clones of the system registered as Bonus_WildMultiplierFrame, the same key
		/// that pLockedWildBorder is fetched from.
		/// </summary>
		public NewPhantomParticleSystem[] pPart_BonusLanding = new NewPhantomParticleSystem[3];

		/// <summary>
		/// Has no initializer. InitializeAssets allocates it with 15 entries, and the index is the
		/// symbol id from 0 to 14.
		/// </summary>
		public AnimatingTileMap[] pAnims_BaseSymbols;

		public PhantomTexture pTexture_Vines;

		public PhantomFont pFont_Tally;

		/// <summary>
		/// In these sample arrays, index i holds the sample whose key ends in i + 1. For example,
		/// pSamples_BonusTrig[0] is SND_RDBonusTrig1.
		/// </summary>
		public PhantomSample[] pSamples_BonusTrig = new PhantomSample[3];

		public PhantomSample[] pSamples_CounterLoop = new PhantomSample[3];

		public PhantomSample[] pSamples_SmallPay = new PhantomSample[3];

		/// <summary>
		/// Five entries, so the keys SND_RDLightning1 to SND_RDLightning5 fill indices 0 to 4.
		/// </summary>
		public PhantomSample[] pSamples_Lightning = new PhantomSample[5];

		public PhantomSample[] pSamples_WildTrig = new PhantomSample[5];

		public PhantomSample pSample_Bonus;

		public PhantomSample pSample_FullReelWild;

		public PhantomSample pSample_Intro;

		public PhantomSample pSample_JungleAmbience;

		public PhantomSample pSample_LargJackLoop;

		public PhantomSample pSample_LargeJackStinger;

		public PhantomSample pSample_LockWilds;

		public PhantomSample pSample_MicroPay;

		public PhantomSample pSample_MonsoonEnd;

		public PhantomSample pSample_MonsoonLoop;

		public PhantomSample pSample_MonsoonMusic;

		public PhantomSample pSample_MonsoonStart;

		public PhantomSample pSample_PrincessTrig;

		public PhantomSample pSample_RainAmbience;

		public PhantomSample pSample_RainTorrent;

		public PhantomSample pSample_ReplicatingWildLand;

		public PhantomSample pSample_RespinLoop;

		public PhantomSample pSample_SmallJackLoop;

		public PhantomSample pSample_SmallJackStinger;

		public PhantomSample pSample_SpinMusic;

		public PhantomSample pSample_SpinMusicCounter;

		public PhantomSample pSample_SpinMusicIntro;

		public PhantomSample pSample_SpinMusicOutro;

		public PhantomSample pSample_SpinMusicStinger;

		public PhantomSample pSample_Stinger;

		public PhantomSample pSample_StoryBoard;

		public PhantomSample pSample_StoryBoardAmbience;
	
		/// <summary>
		/// Passes the atlas straight to the base class. Until InitializeAssets runs, the
		/// single-object fields are null and the pre-sized arrays hold only null elements.
		/// </summary>
		public RainforestDreamAssetMap(Atlas atlas) : base(atlas)
		{
		}

		/// <summary>
		/// Only queues files and creates no game objects. Each key given here is the name that
		/// InitializeAssets later passes to a Get call.
		/// </summary>
		protected override void InitAssetConfigs()
		{
			base.InitAssetConfigs();
			
			// Every file queued in this method goes into this one config. The config is added to
			// assetConfigs once, at the end.
			AssetConfig assetConfig = new AssetConfig("RainforestDream.unity3d");
		
			// Passes a name prefix and the count 2 to the helper. The helper decides which JSON
			// files to add, and it adds them to the same config.
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "RainHDAlphaFINALS", 2);
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "RainHDNonAlphaFINALS", 2);
			
			// The tally font data is queued as JSON. GetPhantomFont later reads it under this key,
			// together with the prefix FGTallyFont_.
			assetConfig.AddFileToLoad(new JsonAssetData("FGTallyFont_FINAL"));
			
			// Particle systems are wrapped with their target type only. The compositions below
			// also take viewWidth and viewHeight.
			assetConfig.AddFileToLoad(new WrappedAssetData("BG_BKG_Ambient", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("Bonus_RainFall", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("Bonus_ReelWashAway", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("Bonus_WildMultiplierFrame", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("F1_FullReelParticle_SYM", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("F1_FullReelWildReplicate", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("F2_LightningWild", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("F2_LightningWildFlash", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("F2_MonsoonRainFall", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("FG_LockedWild_SYM", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData("SYM_BGWildPay", typeof(NewPhantomParticleSystem)));
			
			// viewWidth and viewHeight are read here, when the file is registered. Their values at
			// this moment are the ones handed to each composition's wrapper.
			assetConfig.AddFileToLoad(new WrappedAssetData("BGBkgCuts_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BGFullReelWild_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BGReelFrames_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BGSymBonusBkg_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("BGSymBonusFrame_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("F2MonsoonTrans_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));

			// These four transition compositions are fetched in pairs, enter and exit, into the
			// four pAEComp_FGTrans fields.
			assetConfig.AddFileToLoad(new WrappedAssetData("FGTransIntroEnter_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("FGTransIntroExit_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("FGTransOutroEnter_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			// This key ends in a space. The lookup of pAEComp_FGTransOutExit uses the identical
			// spaced string, so the two must stay the same.
			assetConfig.AddFileToLoad(new WrappedAssetData("FGTransOutroExit_Data ", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));

			// The three help compositions fill pAEComp_Paycharts in this order.
			assetConfig.AddFileToLoad(new WrappedAssetData("Help1_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("Help2_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData("Help3_Data", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));

			// Audio entries take two names. The SND_-prefixed first name is the key that
			// GetPhantomSample uses later.
			assetConfig.AddFileToLoad(new AssetData("SND_RDBonusTrig1", "RDBonusTrig1", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDBonusTrig2", "RDBonusTrig2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDBonusTrig3", "RDBonusTrig3", AssetType.Audio));
			
			assetConfig.AddFileToLoad(new AssetData("SND_RDCounterLoop1", "RDCounterLoop1", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDCounterLoop2", "RDCounterLoop2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDCounterLoop3", "RDCounterLoop3", AssetType.Audio));
			
			assetConfig.AddFileToLoad(new AssetData("SND_RDSmallPay1", "RDSmallPay1", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDSmallPay2", "RDSmallPay2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDSmallPay3", "RDSmallPay3", AssetType.Audio));

			assetConfig.AddFileToLoad(new AssetData("SND_RDLightning1", "RDLightning1", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDLightning2", "RDLightning2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDLightning3", "RDLightning3", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDLightning4", "RDLightning4", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDLightning5", "RDLightning5", AssetType.Audio));
			
			assetConfig.AddFileToLoad(new AssetData("SND_RDWildTrig1", "RDWildTrig1", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDWildTrig2", "RDWildTrig2", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDWildTrig3", "RDWildTrig3", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDWildTrig4", "RDWildTrig4", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDWildTrig5", "RDWildTrig5", AssetType.Audio));

			// Each single sample below maps to one pSample_ field, fetched by the same SND_ key.
			assetConfig.AddFileToLoad(new AssetData("SND_RDBonus", "RDBonus", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDFullReelWild", "RDFullReelWild", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDIntro", "RDIntro", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDJungleAmb", "RDJungleAmb", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDLargeJackLoop", "RDLargeJackLoop", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDLargeJackStinger", "RDLargeJackStinger", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDLockWilds", "RDLockWilds", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDMicroPay", "RDMicroPay", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDMonsoonEnd", "RDMonsoonEnd", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDMonsoonLoop", "RDMonsoonLoop", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDMonsoonMusic", "RDMonsoonMusic", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDMonsoonStart", "RDMonsoonStart", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDPrincessTrig", "RDPrincessTrig", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDRainAmb", "RDRainAmb", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDRainTorrent", "RDRainTorrent", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDReplicatingWildLand", "RDReplicatingWildLand", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDRespinLoop", "RDRespinLoop", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDSmallJackLoop", "RDSmallJackLoop", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDSmallJackStinger", "RDSmallJackStinger", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDSpinMusic", "RDSpinMusic", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDSpinMusicIntro", "RDSpinMusicIntro", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDSpinMusicOutro", "RDSpinMusicOutro", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDSpinMusicCounter", "RDSpinMusicCounter", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDSpinMusicStinger", "RDSpinMusicStinger", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDStinger", "RDStinger", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDStoryboard", "RDStoryboard", AssetType.Audio));
			assetConfig.AddFileToLoad(new AssetData("SND_RDStoryboardAmb", "RDStoryboardAmb", AssetType.Audio));
				
			// Text assets take one name, and that name is also the key passed to GetCoordLoader
			// and GetMathLoader.
			assetConfig.AddFileToLoad(new AssetData("RainforestHD_Coords", AssetType.Text));
			
			assetConfig.AddFileToLoad(new AssetData("RainforestDream96", AssetType.Text));
					
			// The config is appended only after all its files are queued, so everything listed
			// above travels in this one bundle.
			this.assetConfigs.Add(assetConfig);
		}
	
		/// <summary>
		/// Reads back, by key, what InitAssetConfigs queued, and stores the results in the public
		/// fields.
		/// </summary>
		protected override void InitializeAssets()
		{
			// The base class resolves its own assets before this class resolves the game's.
			base.InitializeAssets();
		
			this.coordLoader_RD = GetCoordLoader("RainforestHD_Coords");
			// The two false flags are passed as given. Their meaning belongs to GetMathLoader.
			this.mathLoader_RD = GetMathLoader("RainforestDream96", false, false);
		
			this.pAEComp_Paycharts[0] = GetAeComposition("Help1_Data");
			this.pAEComp_Paycharts[1] = GetAeComposition("Help2_Data");
			this.pAEComp_Paycharts[2] = GetAeComposition("Help3_Data");

			this.pAEComp_ReelPlate = GetAeComposition("BGBkgCuts_Data");
			this.pAEComp_ReelFrames = GetAeComposition("BGReelFrames_Data");

			// The bonus symbol composition gets a clip rectangle that starts at (0, 0) and is
			// sized to its first layer. For example, if layer 0 draws at 200 by 180, the rectangle
			// is (0, 0, 200, 180).
			this.pAEComp_BonusSymbol = GetAeComposition("BGSymBonusBkg_Data");
			float drawWidth = this.pAEComp_BonusSymbol.GetLayer(0).GetDrawWidth();
			float drawHeight = this.pAEComp_BonusSymbol.GetLayer(0).GetDrawHeight();
			// Only this composition gets a clip rectangle. The frame composition fetched next is
			// left unclipped.
			this.pAEComp_BonusSymbol.CreateRelativeClipRect(new PhantomRect(0f, 0f, drawWidth, drawHeight));
			this.pAEComp_BonusSymbolFrame = GetAeComposition("BGSymBonusFrame_Data");

			this.pAEComp_FullReelWild = GetAeComposition("BGFullReelWild_Data");

			this.pAEComp_Monsoon = GetAeComposition("F2MonsoonTrans_Data");

			this.pAEComp_FGTransInEnter = GetAeComposition("FGTransIntroEnter_Data");
			this.pAEComp_FGTransInExit = GetAeComposition("FGTransIntroExit_Data");

			this.pAEComp_FGTransOutEnter = GetAeComposition("FGTransOutroEnter_Data");
			this.pAEComp_FGTransOutExit = GetAeComposition("FGTransOutroExit_Data ");

			// Single particle systems are stored exactly as GetNewParticleSystem returns them. The
			// arrays below hold clones instead.
			this.pPart_BackgroundAmbient = GetNewParticleSystem("BG_BKG_Ambient");
			this.pPart_BonusRainFall = GetNewParticleSystem("Bonus_RainFall");
			this.pPart_MonsoonRainFall = GetNewParticleSystem("F2_MonsoonRainFall");
			this.pPart_LightningWild = GetNewParticleSystem("F2_LightningWild");
			this.pPart_LightningWildFlash = GetNewParticleSystem("F2_LightningWildFlash");
			// The same key is cloned three more times for pPart_BonusLanding below.
			this.pPart_LockedWildBorder = GetNewParticleSystem("Bonus_WildMultiplierFrame");   
			this.pPart_LockedWildLeaves = GetNewParticleSystem("FG_LockedWild_SYM");
			this.pPart_ReelWashAway = GetNewParticleSystem("Bonus_ReelWashAway");
			// Runs five times, to match the size of the four per-index particle arrays.
			for (int i = 0; i < 5; i++)
			{
				// GetNewParticleSystem is called again on every pass and its result is cloned.
				// This gives each index its own instance instead of one shared object.
				this.pPart_FullReelWildReplicate[i] = GetNewParticleSystem("F1_FullReelWildReplicate").Clone();
				// ActivateFullOffset is applied to the replicate and single-wild clones only. The
				// two FullReelWildAnim arrays do not get it.
				this.pPart_FullReelWildReplicate[i].ActivateFullOffset();
				this.pPart_FullReelWildAnim[i] = GetNewParticleSystem("F1_FullReelParticle_SYM").Clone();
				// Cloned from the same source as pPart_FullReelWildAnim, which gives each index
				// two independent systems of that effect.
				this.pPart_FullReelWildAnim2[i] = GetNewParticleSystem("F1_FullReelParticle_SYM").Clone();
				this.pPart_SingleWildAnim[i] = GetNewParticleSystem("SYM_BGWildPay").Clone();
				this.pPart_SingleWildAnim[i].ActivateFullOffset();
			}
			
			// Three passes, to match pPart_BonusLanding; each clone also gets ActivateFullOffset.
			for (int i = 0; i < 3; i++)
			{
				this.pPart_BonusLanding[i] = GetNewParticleSystem("Bonus_WildMultiplierFrame").Clone();
				this.pPart_BonusLanding[i].ActivateFullOffset();
			}
			
			// Indices follow the numbers in the keys, shifted down by one, as set by the array
			// sizes on the fields.
			this.pSamples_BonusTrig[0] = GetPhantomSample("SND_RDBonusTrig1");
			this.pSamples_BonusTrig[1] = GetPhantomSample("SND_RDBonusTrig2");
			this.pSamples_BonusTrig[2] = GetPhantomSample("SND_RDBonusTrig3");
			
			this.pSamples_CounterLoop[0] = GetPhantomSample("SND_RDCounterLoop1");
			this.pSamples_CounterLoop[1] = GetPhantomSample("SND_RDCounterLoop2");
			this.pSamples_CounterLoop[2] = GetPhantomSample("SND_RDCounterLoop3");
			
			this.pSamples_SmallPay[0] = GetPhantomSample("SND_RDSmallPay1");
			this.pSamples_SmallPay[1] = GetPhantomSample("SND_RDSmallPay2");
			this.pSamples_SmallPay[2] = GetPhantomSample("SND_RDSmallPay3");

			this.pSamples_Lightning[0] = GetPhantomSample("SND_RDLightning1");
			this.pSamples_Lightning[1] = GetPhantomSample("SND_RDLightning2");
			this.pSamples_Lightning[2] = GetPhantomSample("SND_RDLightning3");
			this.pSamples_Lightning[3] = GetPhantomSample("SND_RDLightning4");
			this.pSamples_Lightning[4] = GetPhantomSample("SND_RDLightning5");
			
			this.pSamples_WildTrig[0] = GetPhantomSample("SND_RDWildTrig1");
			this.pSamples_WildTrig[1] = GetPhantomSample("SND_RDWildTrig2");
			this.pSamples_WildTrig[2] = GetPhantomSample("SND_RDWildTrig3");
			this.pSamples_WildTrig[3] = GetPhantomSample("SND_RDWildTrig4");
			this.pSamples_WildTrig[4] = GetPhantomSample("SND_RDWildTrig5");

			this.pSample_Bonus = GetPhantomSample("SND_RDBonus");
			this.pSample_FullReelWild = GetPhantomSample("SND_RDFullReelWild");
			this.pSample_Intro = GetPhantomSample("SND_RDIntro");
			this.pSample_JungleAmbience = GetPhantomSample("SND_RDJungleAmb");
			this.pSample_LargJackLoop = GetPhantomSample("SND_RDLargeJackLoop");
			this.pSample_LargeJackStinger = GetPhantomSample("SND_RDLargeJackStinger");
			this.pSample_LockWilds = GetPhantomSample("SND_RDLockWilds");
			this.pSample_MicroPay = GetPhantomSample("SND_RDMicroPay");
			this.pSample_MonsoonEnd = GetPhantomSample("SND_RDMonsoonEnd");
			this.pSample_MonsoonLoop = GetPhantomSample("SND_RDMonsoonLoop");
			this.pSample_MonsoonMusic = GetPhantomSample("SND_RDMonsoonMusic");
			this.pSample_MonsoonStart = GetPhantomSample("SND_RDMonsoonStart");
			this.pSample_PrincessTrig = GetPhantomSample("SND_RDPrincessTrig");
			this.pSample_RainAmbience = GetPhantomSample("SND_RDRainAmb");
			this.pSample_RainTorrent = GetPhantomSample("SND_RDRainTorrent");
			this.pSample_ReplicatingWildLand = GetPhantomSample("SND_RDReplicatingWildLand");
			this.pSample_RespinLoop = GetPhantomSample("SND_RDRespinLoop");
			this.pSample_SmallJackLoop = GetPhantomSample("SND_RDSmallJackLoop");
			this.pSample_SmallJackStinger = GetPhantomSample("SND_RDSmallJackStinger");
			this.pSample_SpinMusic = GetPhantomSample("SND_RDSpinMusic");
			this.pSample_SpinMusicCounter = GetPhantomSample("SND_RDSpinMusicCounter");
			this.pSample_SpinMusicIntro = GetPhantomSample("SND_RDSpinMusicIntro");
			this.pSample_SpinMusicOutro = GetPhantomSample("SND_RDSpinMusicOutro");
			this.pSample_SpinMusicStinger = GetPhantomSample("SND_RDSpinMusicStinger");
			this.pSample_Stinger = GetPhantomSample("SND_RDStinger");
			this.pSample_StoryBoard = GetPhantomSample("SND_RDStoryboard");
			this.pSample_StoryBoardAmbience = GetPhantomSample("SND_RDStoryboardAmb");
			
			// Each name array becomes a tile map. A frame's index is its position in the array,
			// and the AnimatingTileMap entries below select frames by that index.
			string[] strArray_FullWild14 = new string[]
			{
				"BGSymFullWild1", "BGSymFullWild4"
			};
			string[] strArray_FullWild23 = new string[]
			{
				"BGSymFullWild2", "BGSymFullWild3"
			};

			string[] strArray_Wild = new string[]
			{
				"BGSymWild"
			};

			// BGSymA sits at both position 0 and position 5, and BGSymI at positions 13 and 14.
			// The symbol table below selects positions 5 to 13 of this map, so position 5 is the
			// BGSymA it shows.
			string[] strArray_Symbols = new string[]
			{
				"BGSymA", "BGSymFullWild1", "BGSymFullWild2", "BGSymFullWild3", "BGSymFullWild4","BGSymA", "BGSymB", "BGSymC", "BGSymD", "BGSymE", "BGSymF", "BGSymG", "BGSymH", "BGSymI","BGSymI"
			};
			
			// Four tile maps are built: two-frame maps for the full wilds, a one-frame map for the
			// plain wild, and the 15-frame symbol map.
			PhantomTileMap pTileMap_FullWild14 = GetPhantomTileMap(strArray_FullWild14);
			PhantomTileMap pTileMap_FullWild23 = GetPhantomTileMap(strArray_FullWild23);
			PhantomTileMap pTileMap_Symbols = GetPhantomTileMap(strArray_Symbols);
			PhantomTileMap pTileMap_Wild = GetPhantomTileMap(strArray_Wild);
			// Each entry differs only in its tile map and its frame index (the third argument).
			// All the other arguments are the same in every entry.
			this.pAnims_BaseSymbols = new AnimatingTileMap[15];
			// Id 0 uses frame 0 of the one-frame map built from BGSymWild.
			this.pAnims_BaseSymbols[0] = new AnimatingTileMap(pTileMap_Wild, null, 0, 0, 0, 30f, false, 0f, 0, 0);
			// Symbols 1 and 4 use frames 0 and 1 of pTileMap_FullWild14, which are BGSymFullWild1 and
			// BGSymFullWild4.
			this.pAnims_BaseSymbols[1] = new AnimatingTileMap(pTileMap_FullWild14, null, 0, 0, 0, 30f, false, 0f, 0, 0);
			// Symbols 2 and 3 use frames 0 and 1 of pTileMap_FullWild23, which are BGSymFullWild2 and
			// BGSymFullWild3.
			this.pAnims_BaseSymbols[2] = new AnimatingTileMap(pTileMap_FullWild23, null, 0, 0, 0, 30f, false, 0f, 0, 0);
			// Ids 3 and 4 take frame 1 of their maps, which are BGSymFullWild3 and BGSymFullWild4.
			this.pAnims_BaseSymbols[3] = new AnimatingTileMap(pTileMap_FullWild23, null, 1, 0, 0, 30f, false, 0f, 0, 0);
			this.pAnims_BaseSymbols[4] = new AnimatingTileMap(pTileMap_FullWild14, null, 1, 0, 0, 30f, false, 0f, 0, 0);
			// For symbols 5 to 13, the frame index equals the symbol id. For example, id 9 takes
			// frame 9 of strArray_Symbols, which is BGSymE.
			this.pAnims_BaseSymbols[5] = new AnimatingTileMap(pTileMap_Symbols, null, 5, 0, 0, 30f, false, 0f, 0, 0);
			this.pAnims_BaseSymbols[6] = new AnimatingTileMap(pTileMap_Symbols, null, 6, 0, 0, 30f, false, 0f, 0, 0);
			this.pAnims_BaseSymbols[7] = new AnimatingTileMap(pTileMap_Symbols, null, 7, 0, 0, 30f, false, 0f, 0, 0);
			this.pAnims_BaseSymbols[8] = new AnimatingTileMap(pTileMap_Symbols, null, 8, 0, 0, 30f, false, 0f, 0, 0);
			this.pAnims_BaseSymbols[9] = new AnimatingTileMap(pTileMap_Symbols, null, 9, 0, 0, 30f, false, 0f, 0, 0);
			this.pAnims_BaseSymbols[10] = new AnimatingTileMap(pTileMap_Symbols, null, 10, 0, 0, 30f, false, 0f, 0, 0);
			this.pAnims_BaseSymbols[11] = new AnimatingTileMap(pTileMap_Symbols, null, 11, 0, 0, 30f, false, 0f, 0, 0);
			this.pAnims_BaseSymbols[12] = new AnimatingTileMap(pTileMap_Symbols, null, 12, 0, 0, 30f, false, 0f, 0, 0);
			this.pAnims_BaseSymbols[13] = new AnimatingTileMap(pTileMap_Symbols, null, 13, 0, 0, 30f, false, 0f, 0, 0);
			// Id 14 uses the same map and frame as id 2, which is frame 0 of pTileMap_FullWild23,
			// BGSymFullWild2.
			this.pAnims_BaseSymbols[14] = new AnimatingTileMap(pTileMap_FullWild23, null, 0, 0, 0, 30f, false, 0f, 0, 0);
			
			// Fetched by name through the JSON texture lookup, not through a file queued by its
			// own entry in InitAssetConfigs.
			this.pTexture_Vines = GetPhantomTextureFromJSON("FGWildLockFrame");
			
			// Uses the font data queued as FGTallyFont_FINAL, and passes FGTallyFont_ as the
			// second argument.
			this.pFont_Tally = GetPhantomFont("FGTallyFont_FINAL", "FGTallyFont_");
		}
	}
}
