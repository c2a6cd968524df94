/*
 * Registers the files the bonuses need from the OohAahDracula.unity3d bundle, then fetches each
 * one into a public field for the game to read. InitAssetConfigs registers the JSON documents, the
 * coords text, the compositions, the particle asset and the sounds. InitializeAssets then fetches
 * assets by name. It rebuilds the numbered names from the round and symbol counts, so index i
 * holds item i+1. GetSymbolRect reads the coords loader that InitializeAssets sets, so
 * InitializeAssets must run before it.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.OohAahDracula
{
	/// <summary>
	/// The assets of the Ooh Aah Dracula bonuses, from OohAahDracula.unity3d: the free-spin rounds'
	/// compositions, the stake-it-or-leave-it buttons and glows, the tally, the reel symbols and the
	/// wild selection's tiles (tile n shows symbol n), the fonts, particles, sounds and coords.
	/// </summary>
	public class OohAahDraculaAssetMap : AssetMap
	{
		/// <summary>
		/// The same constant registers the coords document in InitAssetConfigs and fetches it in
		/// InitializeAssets, so the two names cannot drift apart.
		/// </summary>
		private const string _DOC_COORDS = "OohAahDracula_Coords";
		/// <summary>
		/// The coords line that gives a reel symbol's size.
		/// </summary>
		private const int _COORD_SYMBOL = 0;
		/// <summary>
		/// Sizes the reel symbol array and both wild selection tile maps. With 10, the names
		/// fetched are Symbol1 to Symbol10 and WildSelection1 to WildSelection10.
		/// </summary>
		private const int _NUMBER_OF_SYMBOLS = 10;
		/// <summary>
		/// Sizes both the round compositions and the intro sounds. With 3, the names registered and
		/// fetched are BonusRound1 to BonusRound3 and FSIntro1 to FSIntro3.
		/// </summary>
		private const int _NUMBER_OF_ROUNDS = 3;
		/// <summary>
		/// Sets how many particle systems are taken from the single BonusSymbolSelection asset. It
		/// is independent of the symbol and round counts.
		/// </summary>
		private const int _NUMBER_OF_SELECTION_PARTICLES = 6;

		public CoordLoader _coordLoader_Game;

		public AnimatingAEComposition[] _aeComp_BonusRound;
		public AnimatingAEComposition _aeComp_RedX;
		public AnimatingAEComposition _aeComp_RoundFrameGlow;
		public AnimatingAEComposition _aeComp_RoundSymbolRipple;
		public AnimatingAEComposition _aeComp_StakeItButtonGlow;
		public AnimatingAEComposition _aeComp_Tally;

		public AnimatingTileMap[] _pAnimTileMap_MainStaticSymbols;
		public PhantomTileMap _pTileMap_WildSelection;
		public PhantomTileMap _pTileMap_GrayWildSelection;

		public PhantomTexture _pTexture_BonusButtonFrame;
		public PhantomTexture _pTexture_CollectPrize;
		public PhantomTexture _pTexture_RejectPrize;
		public PhantomTexture _pTexture_PressStartText;

		public PhantomFont _pFont_Prize;
		public PhantomFont _pFont_PrizeGrays;
		public PhantomFont _pFont_TallyFont;

		public NewPhantomParticleSystem[] _pPart_BonusSymbolSelection;

		public PhantomSample _pSample_BattyLaugh2;
		public PhantomSample _pSample_FSWait;
		public PhantomSample _pSample_FSWait2;
		public PhantomSample _pSample_FSWin;
		public PhantomSample _pSample_FeatureEnd;
		public PhantomSample _pSample_LightningSmoke;
		public PhantomSample _pSample_Scratch;
		public PhantomSample _pSample_WildReveal;
		public PhantomSample _pSample_WildSelect;
		/// <summary>
		/// The intro of each free-spin round, the first round's first.
		/// </summary>
		public PhantomSample[] _pSamples_FSIntro;

		public OohAahDraculaAssetMap(Atlas atlas) : base(atlas)
		{
		}

		protected override void InitAssetConfigs()
		{
			AssetConfig config = new AssetConfig("OohAahDracula.unity3d");
			config.AddJsonFilesToAssetConfig("Alpha", 1);
			config.AddJsonFilesToAssetConfig("Fonts", 1);
			config.AddFileToLoad(new AssetData(_DOC_COORDS, AssetType.Text));
			// Registers the numbered round compositions with the map's view size. Their names must
			// match the ones rebuilt as "BonusRound" + (i + 1) in InitializeAssets.
			config.AddAECompositionToAssetConfig(AssetMapHelper.CreateStringArrayForAsset("BonusRound", _NUMBER_OF_ROUNDS), viewWidth, viewHeight);
			config.AddAECompositionToAssetConfig(new string[] { "RedX", "RoundFrameGlow", "RoundSymbolRipple", "StakeItButtonGlow", "Tally" }, viewWidth, viewHeight);
			config.AddParticlesToAssetConfig(new string[] { "BonusSymbolSelection" });
			config.AddSoundsToAssetConfig(new string[] { "BattyLaugh2", "FSWait", "FSWait2", "FSWin", "FeatureEnd", "LightningSmoke", "Scratch", "WildReveal", "WildSelect" });
			config.AddSoundsToAssetConfig(AssetMapHelper.CreateStringArrayForAsset("FSIntro", _NUMBER_OF_ROUNDS));
			assetConfigs.Add(config);
		}

		protected override void InitializeAssets()
		{
			// Set first because GetSymbolRect reads this field, which stays null until this line
			// runs.
			_coordLoader_Game = GetCoordLoader(_DOC_COORDS);

			_aeComp_BonusRound = new AnimatingAEComposition[_NUMBER_OF_ROUNDS];
			_pSamples_FSIntro = new PhantomSample[_NUMBER_OF_ROUNDS];
			// One loop fills both per-round arrays. Index 0 holds round 1's composition and intro
			// sound, and index 2 holds round 3's.
			for (int i = 0; i < _NUMBER_OF_ROUNDS; i++)
			{
				_aeComp_BonusRound[i] = GetAeComposition("BonusRound" + (i + 1));
				_pSamples_FSIntro[i] = GetPhantomSample("FSIntro" + (i + 1));
			}
			_aeComp_RedX = GetAeComposition("RedX");
			_aeComp_RoundFrameGlow = GetAeComposition("RoundFrameGlow");
			_aeComp_RoundSymbolRipple = GetAeComposition("RoundSymbolRipple");
			_aeComp_StakeItButtonGlow = GetAeComposition("StakeItButtonGlow");
			_aeComp_Tally = GetAeComposition("Tally");

			_pAnimTileMap_MainStaticSymbols = new AnimatingTileMap[_NUMBER_OF_SYMBOLS];
			for (int i = 0; i < _NUMBER_OF_SYMBOLS; i++)
			{
				// Each reel symbol gets its own one-frame tile map: index i holds Symbol(i+1),
				// wrapped in a separate AnimatingTileMap.
				_pAnimTileMap_MainStaticSymbols[i] = new AnimatingTileMap(GetPhantomTileMap(new string[] { "Symbol" + (i + 1) }), null, 0);
			}
			// A single tile map of ten frames, WildSelection1 to WildSelection10, so its tile n
			// lines up with reel symbol n. The gray map below uses the same numbering.
			_pTileMap_WildSelection = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("WildSelection", _NUMBER_OF_SYMBOLS));
			_pTileMap_GrayWildSelection = GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("GrayWildSelection", _NUMBER_OF_SYMBOLS));

			_pTexture_BonusButtonFrame = GetPhantomTextureFromJSON("BonusButtonFrame");
			_pTexture_CollectPrize = GetPhantomTextureFromJSON("CollectPrize");
			_pTexture_RejectPrize = GetPhantomTextureFromJSON("RejectPrize");
			_pTexture_PressStartText = GetPhantomTextureFromJSON("PressStartText");

			// All three fonts are read from the one Fonts1 document, paired with the single Fonts
			// file registered in InitAssetConfigs.
			_pFont_Prize = GetPhantomFont("Fonts1", "Prize");
			_pFont_PrizeGrays = GetPhantomFont("Fonts1", "PrizeGrays");
			_pFont_TallyFont = GetPhantomFont("Fonts1", "Tally");

			_pPart_BonusSymbolSelection = new NewPhantomParticleSystem[_NUMBER_OF_SELECTION_PARTICLES];
			for (int i = 0; i < _NUMBER_OF_SELECTION_PARTICLES; i++)
			{
				// Each slot calls GetNewParticleSystem again on the same registered asset, so each
				// array entry gets its own call.
				_pPart_BonusSymbolSelection[i] = GetNewParticleSystem("BonusSymbolSelection");
			}

			_pSample_BattyLaugh2 = GetPhantomSample("BattyLaugh2");
			_pSample_FSWait = GetPhantomSample("FSWait");
			_pSample_FSWait2 = GetPhantomSample("FSWait2");
			_pSample_FSWin = GetPhantomSample("FSWin");
			_pSample_FeatureEnd = GetPhantomSample("FeatureEnd");
			_pSample_LightningSmoke = GetPhantomSample("LightningSmoke");
			_pSample_Scratch = GetPhantomSample("Scratch");
			_pSample_WildReveal = GetPhantomSample("WildReveal");
			_pSample_WildSelect = GetPhantomSample("WildSelect");
		}

		/// <summary>
		/// The size of a reel symbol.
		/// </summary>
		public PhantomRect GetSymbolRect()
		{
			return _coordLoader_Game.GetRect(_COORD_SYMBOL);
		}
	}
}
