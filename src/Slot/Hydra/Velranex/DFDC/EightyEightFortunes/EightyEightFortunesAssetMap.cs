/*
 * Declares the asset map for one slot game: it names the bundle and the assets to fetch from it,
 * then exposes the loaded assets as public fields for other code to read. InitAssetConfigs
 * registers everything under a single AssetConfig: JSON atlas groups, four particle systems, the
 * audio clips under SND_ keys, and two text assets. InitializeAssets then fetches each asset by
 * the same key it was registered with, so a name added or renamed in one method must change in the
 * other too. Along the way it builds tile maps from ordered frame-name lists, wraps several in
 * AnimatingTileMap objects, and gathers some samples into indexed arrays.
 */
using UnityEngine;


namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.DFDC.EightyEightFortunes
{
	/// <summary>
	/// Holds the game's assets as public fields. Each field is null, or the placeholder from its
	/// initializer, until InitializeAssets assigns it.
	/// </summary>
	public class EightyEightFortunesAssetMap : AssetMap
	{
		/// <summary>
		/// Set at the end of InitializeAssets from the 88FortunesUNITY_ScreenCoords text asset
		/// registered in InitAssetConfigs.
		/// </summary>
		public CoordLoader pCoords;
		/// <summary>
		/// Set from the 88Fortunes96 text asset. It is requested with both boolean flags false.
		/// </summary>
		public MathLoader pMaths;

		/// <summary>
		/// Each single texture below is looked up once in InitializeAssets by its JSON atlas entry
		/// name, for example BaseReelPlate for this field and FGReelPlate for the next.
		/// </summary>
		public PhantomTexture pTexture_ReelPlateDrawable;
		public PhantomTexture pTexture_FSReelPlateDrawable;
		public PhantomTexture pTexture_JackpotBG;
		public PhantomTexture pTexture_ReelWayL;
		public PhantomTexture pTexture_ReelWayR;
		public PhantomTexture pTexture_Credits;
		public PhantomTexture pTexture_Bet;
		public PhantomTexture pTexture_Win;
		public PhantomTexture pTexture_InfoTextBabyPickem;
		public PhantomTexture pTexture_PlaqueBorder;
		
		/// <summary>
		/// These four-slot arrays are created when the object is built, and InitializeAssets writes
		/// indexes 0 to 3 of each. Several slots receive the same texture name, so two indexes can
		/// show the same image.
		/// </summary>
		public PhantomTexture[] pTexture_PaychartNavigationButtons_Previous = new PhantomTexture[4]; // Color - Button State - Good / Bad
		public PhantomTexture[] pTexture_PaychartNavigationButtons_ReturnToGame = new PhantomTexture[4]; // Color - Button State - Good / Bad
		public PhantomTexture[] pTexture_PaychartNavigationButtons_Next = new PhantomTexture[4]; // Color - Button State - Good / Bad
		public PhantomTexture[] pTexture_UIButtons_Help = new PhantomTexture[4]; // Color - Button State - Good / Bad	

		/// <summary>
		/// InitializeAssets writes indexes 0 to 3 from Page1 to Page4, so index n holds the page
		/// numbered n + 1.
		/// </summary>
		public PhantomTexture[] pTextures_HelpPages = new PhantomTexture[6]; 
		/// <summary>
		/// Filled in reverse name order: index 0 gets ProgressiveMeter_04 and index 3 gets
		/// ProgressiveMeter_01.
		/// </summary>
		public PhantomTexture[] pTextures_ProgressiveMeters = new PhantomTexture[4]; // Color - 4 Bonus Wins

		/// <summary>
		/// Each tile map is built in InitializeAssets from an ordered list of frame names. The
		/// position of a name in its list becomes its tile index.
		/// </summary>
		public PhantomTileMap pTileMap_MainStaticSymbols;
		public PhantomTileMap pTileMap_EmptyPayingSymbols;
		public PhantomTileMap pTileMap_FubatWild;
		public PhantomTileMap pTileMap_GongBase;
		public PhantomTileMap pTileMap_GongTop;
		public PhantomTileMap pTileMap_CoinLoop;
		public PhantomTileMap pTileMap_TallyBG;
		public PhantomTileMap pTileMap_TallyText;
		public PhantomTileMap pTileMap_FreeGames;
		public PhantomTileMap pTileMap_FreeGamesLoop;
		public PhantomTileMap pTileMap_PotBase;
		public PhantomTileMap pTileMap_PotLid;
		public PhantomTileMap pTileMap_PotBurstLoop;
		public PhantomTileMap pTileMap_PotShimmerLoop;
		public PhantomTileMap pTileMap_PotCoins;
		
		/// <summary>
		/// Filled in order from the CoinBurstA_ to CoinBurstG_ frame lists, 26 frames each.
		/// </summary>
		public PhantomTileMap[] pTileMap_CoinBursts = new PhantomTileMap[7]; // 0 - 3 = Flash / Nomral. 4 - 6 = Freespins.

		/// <summary>
		/// The index order is Peach, Fish, Ingot, Bat, taken from the FuPeach_, FuFish_, FuIngot_
		/// and FuBat_ frame lists.
		/// </summary>
		public PhantomTileMap[] pTileMap_CoinFlips = new PhantomTileMap[4]; // The Fu logos / bat that flip to co
		/// <summary>
		/// The glows share the flip order, so index 0 (Mini) is built from the FuPeachGlow_ frames
		/// and index 3 (Grand) from the FuBatGlow_ frames.
		/// </summary>
		public PhantomTileMap[] pTileMap_CoinGlows = new PhantomTileMap[4]; // Mini Minor Major Grand

		/// <summary>
		/// Thirteen entries, one per symbol id in lMainStatic. Entry 0 also carries the FuBat wild
		/// animation and entry 12 the gong base animation; entries 1 to 11 have no animation map.
		/// </summary>
		public AnimatingTileMap[] pAnimTilemap_Main;
		/// <summary>
		/// Looping animations built in InitializeAssets, each from a single tile map.
		/// </summary>
		public AnimatingTileMap pAnim_CoinLoop;
		public AnimatingTileMap pAnim_PotShimmer;
		public AnimatingTileMap pAnim_CoinGlow_Mini;
		public AnimatingTileMap pAnim_CoinGlow_Minor;
		public AnimatingTileMap pAnim_CoinGlow_Major;
		public AnimatingTileMap pAnim_CoinGlow_Grand;
		public AnimatingTileMap pAnim_FreeGamesLoop;
		public AnimatingTileMap pAnim_GongTop;
		
		/// <summary>
		/// All five fonts come from the Fonts1 source and are told apart only by their name
		/// prefixes.
		/// </summary>
		public PhantomFont pFont_MessageBarFont;
		public PhantomFont pFont_MeterFont;
		public PhantomFont pFont_ProgressiveMeterFont;
		public PhantomFont pFont_TopProgressiveMeterFont;
		public PhantomFont pFont_JackpotFont;


		/// <summary>
		/// Looked up by the names registered with WrappedAssetData in InitAssetConfigs, such as
		/// BigWinCoinSpray for this field.
		/// </summary>
		public NewPhantomParticleSystem pParticle_BigWin;
		public NewPhantomParticleSystem pParticle_BatsR2;
		public NewPhantomParticleSystem pParticle_BatsR3;
		public NewPhantomParticleSystem pParticle_BatsR4;
		

		/// <summary>
		/// Each sample starts as an empty PhantomSample, so the field is not null before
		/// InitializeAssets replaces it with the loaded clip.
		/// </summary>
		public PhantomSample pSample_alarm = new PhantomSample();
		public PhantomSample pSample_allup = new PhantomSample();
		public PhantomSample pSample_Bat_flying = new PhantomSample();
		public PhantomSample pSample_Bat_flying_gong_reel_1 = new PhantomSample();		
		public PhantomSample pSample_Bat_flying_gong_reel_2 = new PhantomSample();		
		public PhantomSample pSample_Bat_flying_gong_reel_3 = new PhantomSample();		
		public PhantomSample pSample_Bat_flying_gong_reel_4 = new PhantomSample();		
		public PhantomSample pSample_Bat_flying_gong_reel_5 = new PhantomSample();		
		/// <summary>
		/// This field and the next three are all loaded with the SND_Bat_flying_reel_stop key,
		/// because only that one reel-stop clip is registered.
		/// </summary>
		public PhantomSample pSample_Bat_flying_reel_stop = new PhantomSample();		
		public PhantomSample pSample_Bat_flying_reel_stop2 = new PhantomSample();		
		public PhantomSample pSample_Bat_flying_reel_stop3 = new PhantomSample();		
		public PhantomSample pSample_Bat_flying_reel_stop4 = new PhantomSample();		
		public PhantomSample pSample_coin_burst = new PhantomSample();		
		public PhantomSample pSample_Coin_select = new PhantomSample();		
		public PhantomSample pSample_coins_feature_sound = new PhantomSample();		
		public PhantomSample pSample_countdown = new PhantomSample();		
		public PhantomSample pSample_credit_increment_1 = new PhantomSample();		
		public PhantomSample pSample_credit_increment_2 = new PhantomSample();		
		public PhantomSample pSample_credit_increment_3 = new PhantomSample();		
		public PhantomSample pSample_credit_increment_4 = new PhantomSample();		
		public PhantomSample pSample_feature_trigger = new PhantomSample();		
		public PhantomSample pSample_feature_wait = new PhantomSample();		
		public PhantomSample pSample_gamble_win1 = new PhantomSample();		
		public PhantomSample pSample_gamble_win2 = new PhantomSample();		
		public PhantomSample pSample_gamble_win3 = new PhantomSample();		
		public PhantomSample pSample_gamble_win4 = new PhantomSample();		
		public PhantomSample pSample_gamble_win5 = new PhantomSample();		
		public PhantomSample pSample_gong_reel_1 = new PhantomSample();		
		public PhantomSample pSample_gong_reel_2 = new PhantomSample();		
		public PhantomSample pSample_gong_reel_3 = new PhantomSample();		
		public PhantomSample pSample_gong_reel_4 = new PhantomSample();		
		public PhantomSample pSample_gong_reel_5 = new PhantomSample();		
		public PhantomSample pSample_grand_jackpot = new PhantomSample();		
		public PhantomSample pSample_jackpot_hit = new PhantomSample();		
		public PhantomSample pSample_lid_closing = new PhantomSample();		
		public PhantomSample pSample_lid_closing_long = new PhantomSample();		
		public PhantomSample pSample_major_jackpot = new PhantomSample();		
		public PhantomSample pSample_mini_jackpot = new PhantomSample();		
		public PhantomSample pSample_minor_jackpot = new PhantomSample();		
		public PhantomSample pSample_multigame_game_selection = new PhantomSample();		
		public PhantomSample pSample_reel_stop = new PhantomSample();		
		public PhantomSample pSample_ServiceButton_Click = new PhantomSample();		
		public PhantomSample pSample_ticket_collect_tune = new PhantomSample();		
		public PhantomSample pSample_wild_cash_winner = new PhantomSample();		
		public PhantomSample pSample_win1 = new PhantomSample();			
		public PhantomSample pSample_win10 = new PhantomSample();
		public PhantomSample pSample_win11 = new PhantomSample();
		public PhantomSample pSample_win12 = new PhantomSample();
		public PhantomSample pSample_win13 = new PhantomSample();
		public PhantomSample pSample_win14 = new PhantomSample();
		public PhantomSample pSample_win15 = new PhantomSample();
		public PhantomSample pSample_win16 = new PhantomSample();
		public PhantomSample pSample_win2 = new PhantomSample();
		public PhantomSample pSample_win3 = new PhantomSample();
		public PhantomSample pSample_win4 = new PhantomSample();
		public PhantomSample pSample_win5 = new PhantomSample();
		public PhantomSample pSample_win6 = new PhantomSample();
		public PhantomSample pSample_win7 = new PhantomSample();
		public PhantomSample pSample_win8 = new PhantomSample();		
		public PhantomSample pSample_win9 = new PhantomSample();
		public PhantomSample pSample_wina = new PhantomSample();	
		public PhantomSample pSample_winb = new PhantomSample();	
		public PhantomSample pSample_88F_SLOT_INTRO = new PhantomSample();	

		/// <summary>
		/// InitializeAssets fills index i with pSample_win(i + 1), win1 through win15, in numeric
		/// order. Declaration order puts win10 right after win1, but the array follows the numbers.
		/// </summary>
		public PhantomSample[] pSamples_Bangups = new PhantomSample[15];
		/// <summary>
		/// Index i holds pSample_Bat_flying_gong_reel_(i + 1), so index 0 is reel 1.
		/// </summary>
		public PhantomSample[] pSamples_GongBatFlyTrigs = new PhantomSample[5];
		/// <summary>
		/// Index i holds pSample_gong_reel_(i + 1), indexed by reel in the same way.
		/// </summary>
		public PhantomSample[] pSamples_GongTrigs = new PhantomSample[5];
		
		/// <summary>
		/// Indexes 0 to 3 hold the four reel-stop sample fields. Index 4 reuses the field at index
		/// 0.
		/// </summary>
		public PhantomSample[] pSamples_BatReelStop = new PhantomSample[5];

		/// <summary>
		/// C# runs field initializers before the base constructor, so the fixed-size arrays and
		/// placeholder samples exist even if AssetMap's constructor reaches the overridden methods.
		/// </summary>
		public EightyEightFortunesAssetMap(Atlas atlas) : base(atlas)
		{
		}

		/// <summary>
		/// An array of configs that tell the unity bundle which assets to load.
		/// </summary>
		protected override void InitAssetConfigs()
		{
			// Every asset in this map is registered on this one config, tied to the
			// EightyEightFortunes.unity3d bundle.
			AssetConfig config = new AssetConfig("EightyEightFortunes.unity3d");

			// The JSON atlas groups are registered through AssetMapHelper. The texture, tile map
			// and font lookups in InitializeAssets resolve their names against these groups.
			AssetMapHelper.AddJsonFilesToAssetConfig(config, "AlphaAssets", 17);
			AssetMapHelper.AddJsonFilesToAssetConfig(config, "NonAlphaAssets", 12);
			AssetMapHelper.AddJsonFilesToAssetConfig(config, "Fonts", 1);

			// Particle systems are registered by name with their runtime type.
			// GetNewParticleSystem must use the same four names: BigWinCoinSpray, BatsR2, BatsR3
			// and BatsR4.
			config.AddFileToLoad(new WrappedAssetData("BigWinCoinSpray", typeof(NewPhantomParticleSystem)));
			config.AddFileToLoad(new WrappedAssetData("BatsR2", typeof(NewPhantomParticleSystem)));
			config.AddFileToLoad(new WrappedAssetData("BatsR3", typeof(NewPhantomParticleSystem)));
			config.AddFileToLoad(new WrappedAssetData("BatsR4", typeof(NewPhantomParticleSystem)));

			// Each clip is registered with an SND_ key and an asset name. InitializeAssets asks
			// for the SND_ key, so the two methods must agree on it.
			config.AddFileToLoad(new AssetData("SND_alarm", "alarm", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_allup", "allup", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_Bat_flying", "Bat_flying", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_Bat_flying_gong_reel_1", "Bat_flying_gong_reel_1", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_Bat_flying_gong_reel_2", "Bat_flying_gong_reel_2", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_Bat_flying_gong_reel_3", "Bat_flying_gong_reel_3", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_Bat_flying_gong_reel_4", "Bat_flying_gong_reel_4", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_Bat_flying_gong_reel_5", "Bat_flying_gong_reel_5", AssetType.Audio));
			// Only one reel-stop clip is registered here. The four reel-stop sample fields all
			// load from it.
			config.AddFileToLoad(new AssetData("SND_Bat_flying_reel_stop", "Bat_flying_reel_stop", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_coin_burst", "coin_burst", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_Coin_select", "Coin_select", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_coins_feature_sound", "coins_feature_sound", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_countdown", "countdown", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_credit_increment_1", "credit_increment_1", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_credit_increment_2", "credit_increment_2", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_credit_increment_3", "credit_increment_3", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_credit_increment_4", "credit_increment_4", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_feature_trigger", "feature_trigger", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_feature_wait", "feature_wait", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gamble_win1", "gamble_win1", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gamble_win2", "gamble_win2", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gamble_win3", "gamble_win3", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gamble_win4", "gamble_win4", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gamble_win5", "gamble_win5", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gong_reel_1", "gong_reel_1", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gong_reel_2", "gong_reel_2", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gong_reel_3", "gong_reel_3", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gong_reel_4", "gong_reel_4", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_gong_reel_5", "gong_reel_5", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_grand_jackpot", "grand_jackpot", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_jackpot_hit", "jackpot_hit", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_lid_closing", "lid_closing", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_lid_closing_long", "lid_closing_long", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_major_jackpot", "major_jackpot", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_mini_jackpot", "mini_jackpot", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_minor_jackpot", "minor_jackpot", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_multigame_game_selection", "multigame_game_selection", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_reel_stop", "reel_stop", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_ServiceButton_Click", "ServiceButton_Click", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_ticket_collect_tune", "ticket_collect_tune", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_wild_cash_winner", "wild_cash_winner", AssetType.Audio));			
			config.AddFileToLoad(new AssetData("SND_win1", "win1", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win10", "win10", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win11", "win11", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win12", "win12", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win13", "win13", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win14", "win14", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win15", "win15", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win16", "win16", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win2", "win2", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win3", "win3", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win4", "win4", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win5", "win5", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win6", "win6", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win7", "win7", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_win8", "win8", AssetType.Audio));		
			config.AddFileToLoad(new AssetData("SND_win9", "win9", AssetType.Audio));	
			config.AddFileToLoad(new AssetData("SND_wina", "wina", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_winb", "winb", AssetType.Audio));

			config.AddFileToLoad(new AssetData("SND_88F_SLOT_INTRO", "88F_SLOT_INTRO", AssetType.Audio));

			// Two text assets, read back by GetCoordLoader and GetMathLoader at the end of
			// InitializeAssets.
			config.AddFileToLoad(new AssetData("88FortunesUNITY_ScreenCoords", AssetType.Text));
			config.AddFileToLoad(new AssetData("88Fortunes96", AssetType.Text));

			// The config takes effect only once it is added to assetConfigs. Without this step
			// none of the entries above would be requested.
			assetConfigs.Add(config);
		}

		/// <summary>
		/// Turns the registered assets into the public fields. It relies on the keys from
		/// InitAssetConfigs, and it builds tile maps before the AnimatingTileMap objects that wrap
		/// them. It also loads the individual samples before copying them into the sample arrays,
		/// because those arrays receive the field values held at that moment.
		/// </summary>
		protected override void InitializeAssets()
		{
			#region Initialise assets in the bundle

			// Help pages map by position: Page1 to index 0 through Page4 to index 3.
			pTextures_HelpPages[0] = GetPhantomTextureFromJSON("Page1");
			pTextures_HelpPages[1] = GetPhantomTextureFromJSON("Page2");
			pTextures_HelpPages[2] = GetPhantomTextureFromJSON("Page3");
			pTextures_HelpPages[3] = GetPhantomTextureFromJSON("Page4");
			
			// Reversed order: meter slot 0 is ProgressiveMeter_04 and slot 3 is
			// ProgressiveMeter_01.
			pTextures_ProgressiveMeters[0] = GetPhantomTextureFromJSON("ProgressiveMeter_04");
			pTextures_ProgressiveMeters[1] = GetPhantomTextureFromJSON("ProgressiveMeter_03");
			pTextures_ProgressiveMeters[2] = GetPhantomTextureFromJSON("ProgressiveMeter_02");
			pTextures_ProgressiveMeters[3] = GetPhantomTextureFromJSON("ProgressiveMeter_01");

			// Slots 0 and 1 share PreviousButton_02, slot 2 is PreviousButton_01 and slot 3 is
			// PreviousButton_03.
			pTexture_PaychartNavigationButtons_Previous[0] = GetPhantomTextureFromJSON("PreviousButton_02");
			pTexture_PaychartNavigationButtons_Previous[1] = GetPhantomTextureFromJSON("PreviousButton_02");
			pTexture_PaychartNavigationButtons_Previous[2] = GetPhantomTextureFromJSON("PreviousButton_01");
			pTexture_PaychartNavigationButtons_Previous[3] = GetPhantomTextureFromJSON("PreviousButton_03");

			// Slots 0 and 1 share ReturnButton_01, and slots 2 and 3 share ReturnButton_02.
			pTexture_PaychartNavigationButtons_ReturnToGame[0] = GetPhantomTextureFromJSON("ReturnButton_01");
			pTexture_PaychartNavigationButtons_ReturnToGame[1] = GetPhantomTextureFromJSON("ReturnButton_01");
			pTexture_PaychartNavigationButtons_ReturnToGame[2] = GetPhantomTextureFromJSON("ReturnButton_02");
			pTexture_PaychartNavigationButtons_ReturnToGame[3] = GetPhantomTextureFromJSON("ReturnButton_02");

			// Same pattern as the Previous button: slots 0 and 1 share NextButton_02, slot 2 is
			// NextButton_01 and slot 3 is NextButton_03.
			pTexture_PaychartNavigationButtons_Next[0] = GetPhantomTextureFromJSON("NextButton_02");
			pTexture_PaychartNavigationButtons_Next[1] = GetPhantomTextureFromJSON("NextButton_02");
			pTexture_PaychartNavigationButtons_Next[2] = GetPhantomTextureFromJSON("NextButton_01");
			pTexture_PaychartNavigationButtons_Next[3] = GetPhantomTextureFromJSON("NextButton_03");

			// Slot 0 is HelpButton_02, slots 1 and 2 share HelpButton_03, and slot 3 is
			// HelpButton_01.
			pTexture_UIButtons_Help[0] = GetPhantomTextureFromJSON("HelpButton_02");
			pTexture_UIButtons_Help[1] = GetPhantomTextureFromJSON("HelpButton_03");
			pTexture_UIButtons_Help[2] = GetPhantomTextureFromJSON("HelpButton_03");
			pTexture_UIButtons_Help[3] = GetPhantomTextureFromJSON("HelpButton_01");
			
			// One atlas entry per single texture field. A name missing from the loaded atlas
			// groups affects only the field it is assigned to.
			pTexture_ReelPlateDrawable = GetPhantomTextureFromJSON("BaseReelPlate");
			pTexture_FSReelPlateDrawable = GetPhantomTextureFromJSON("FGReelPlate");
			pTexture_JackpotBG = GetPhantomTextureFromJSON("JackpotFeatureBackground");
			pTexture_ReelWayL = GetPhantomTextureFromJSON("ReelWaysLeft");
			pTexture_ReelWayR = GetPhantomTextureFromJSON("ReelWaysRight");
			pTexture_Credits = GetPhantomTextureFromJSON("BaseCreditMeter");
			pTexture_Bet = GetPhantomTextureFromJSON("BaseBetMeter");
			pTexture_Win = GetPhantomTextureFromJSON("BaseWinMeter");
			pTexture_InfoTextBabyPickem = GetPhantomTextureFromJSON("FeatureInfoText");
			pTexture_PlaqueBorder = GetPhantomTextureFromJSON("PlaqueBorder");


			// The position of each name is the symbol id. pAnimTilemap_Main and lReelStatic are
			// indexed the same way, so inserting or reordering a name shifts every symbol after
			// it.
			string[] lMainStatic = { 
				"FuBat", // 0
				"GoldPhoenix", // 1
				"GoldShip", // 2
				"GoldTurtle", // 3
				"GoldIngot", // 4
				"Coin", // 5
				"Ace", // 6
				"King", // 7
				"Queen", // 8
				"Jack", // 9
				"Ten", // 10
				"Nine", // 11
				"GongBase_01" // 12
			};

			// Parallel to lMainStatic by index. Ids 5 to 11 all use the same Reel tile, id 0 uses
			// FuBat in both lists, and id 12 uses GongBase_11 where the main list uses
			// GongBase_01.
			string[] lReelStatic = { 
				"FuBat", // 0
				"GoldPhoenixReel", // 1
				"GoldShipReel", // 2
				"GoldTurtleReel", // 3
				"GoldIngotReel", // 4
				"Reel", // 5
				"Reel", // 6
				"Reel", // 7
				"Reel", // 8
				"Reel", // 9
				"Reel", // 10
				"Reel", // 11
				"GongBase_11" // 12
			};

			// A ping-pong sequence of 36 entries: 01 up to 19, then 18 back down to 02. Because 19
			// and 01 appear only once, wrapping from the last entry to the first never shows a
			// frame twice in a row. The count of 36 is why pAnim_CoinLoop is given 35.
			string[] lCoinLoop = {
				"CoinLoop_01",
				"CoinLoop_02",
				"CoinLoop_03",
				"CoinLoop_04",
				"CoinLoop_05",
				"CoinLoop_06",
				"CoinLoop_07",
				"CoinLoop_08",
				"CoinLoop_09",
				"CoinLoop_10",
				"CoinLoop_11",
				"CoinLoop_12",
				"CoinLoop_13",
				"CoinLoop_14",
				"CoinLoop_15",
				"CoinLoop_16",
				"CoinLoop_17",
				"CoinLoop_18",
				"CoinLoop_19",
				"CoinLoop_18",
				"CoinLoop_17",
				"CoinLoop_16",
				"CoinLoop_15",
				"CoinLoop_14",
				"CoinLoop_13",
				"CoinLoop_12",
				"CoinLoop_11",
				"CoinLoop_10",
				"CoinLoop_09",
				"CoinLoop_08",
				"CoinLoop_07",
				"CoinLoop_06",
				"CoinLoop_05",
				"CoinLoop_04",
				"CoinLoop_03",
				"CoinLoop_02"
			};

			// Four plaques in Mini, Minor, Major, Grand order, matching lBurstText index for
			// index.
			string[] lPlaque = {
				"MiniPlaque",
				"MinorPlaque",
				"MajorPaque",
				"GrandPlaque"
			};

			// Same order as lPlaque, so one index picks a matching plaque and caption.
			string[] lBurstText = {
				"MiniJackpot",
				"MinorJackpot",
				"MajorJackpot",
				"GrandJackpot"
			};

			string[] lFuBatSymbolFrameIds = AssetMapHelper.CreateStringArrayForAsset("FuBat_", 31);
			// The wild tile map is built from the 31 FuBatSymbol_ names, and pAnimTilemap_Main[0]
			// is given 30, one less than this count.
			lFuBatSymbolFrameIds = AssetMapHelper.CreateStringArrayForAsset("FuBatSymbol_", 31);
											
			// Base and top each have 38 frame names, and their animations are given 37.
			string[] lGongBaseFrameIds = AssetMapHelper.CreateStringArrayForAsset("GongBase_", 38);
			string[] lGongTopFrameIds = AssetMapHelper.CreateStringArrayForAsset("GongTop_", 38);


			// Seven bursts of 26 frames each, stored in pTileMap_CoinBursts in A to G order.
			string[] lCoinBurstA = AssetMapHelper.CreateStringArrayForAsset("CoinBurstA_", 26);
			string[] lCoinBurstB = AssetMapHelper.CreateStringArrayForAsset("CoinBurstB_", 26);
			string[] lCoinBurstC = AssetMapHelper.CreateStringArrayForAsset("CoinBurstC_", 26);
			string[] lCoinBurstD = AssetMapHelper.CreateStringArrayForAsset("CoinBurstD_", 26);
			string[] lCoinBurstE = AssetMapHelper.CreateStringArrayForAsset("CoinBurstE_", 26);
			string[] lCoinBurstF = AssetMapHelper.CreateStringArrayForAsset("CoinBurstF_", 26);
			string[] lCoinBurstG = AssetMapHelper.CreateStringArrayForAsset("CoinBurstG_", 26);

			// Four flip sequences of 13 frames, one per pick symbol.
			string[] lFuPickPeach = AssetMapHelper.CreateStringArrayForAsset("FuPeach_", 13);
			string[] lFuPickFish = AssetMapHelper.CreateStringArrayForAsset("FuFish_", 13);
			string[] lFuPickIngot = AssetMapHelper.CreateStringArrayForAsset("FuIngot_", 13);
			string[] lFuPickBat = AssetMapHelper.CreateStringArrayForAsset("FuBat_", 13);

			// Four glow sequences of 8 frames each. The glow animations are given 7.
			string[] lFuPickPeachGlow = AssetMapHelper.CreateStringArrayForAsset("FuPeachGlow_", 8);
			string[] lFuPickFishGlow = AssetMapHelper.CreateStringArrayForAsset("FuFishGlow_", 8);
			string[] lFuPickIngotGlow = AssetMapHelper.CreateStringArrayForAsset("FuIngotGlow_", 8);
			string[] lFuPickBatGlow = AssetMapHelper.CreateStringArrayForAsset("FuBatGlow_", 8);
			
			// Pot frame lists. Only the shimmer list of 31 frames is wrapped in an animation,
			// which is given 30.
			string[] lPotBase = AssetMapHelper.CreateStringArrayForAsset("PotBase_", 12);
			string[] lPotLid = AssetMapHelper.CreateStringArrayForAsset("PotLid_", 12);
			string[] lPotBurstLoop = AssetMapHelper.CreateStringArrayForAsset("PotBurstLoop_", 19);
			string[] lPotShimmerLoop = AssetMapHelper.CreateStringArrayForAsset("PotShimmerLoop_", 31);
			string[] lPotCoins = AssetMapHelper.CreateStringArrayForAsset("PotCoins_", 10);

			// Free games intro and loop. The 21-frame loop is wrapped in an animation that is
			// given 20.
			string[] lFreeGames = AssetMapHelper.CreateStringArrayForAsset("FreeGames_", 18);
			string[] lFreeGamesLoop = AssetMapHelper.CreateStringArrayForAsset("FreeGamesLoop_", 21);


			// Each tile map takes its list in order, so a symbol id from lMainStatic is also its
			// tile index in pTileMap_MainStaticSymbols.
			pTileMap_MainStaticSymbols = GetPhantomTileMap(lMainStatic);
			pTileMap_EmptyPayingSymbols = GetPhantomTileMap(lReelStatic);
			pTileMap_FubatWild = GetPhantomTileMap(lFuBatSymbolFrameIds);
			pTileMap_GongBase = GetPhantomTileMap(lGongBaseFrameIds);
			pTileMap_GongTop = GetPhantomTileMap(lGongTopFrameIds);

			pTileMap_CoinLoop = GetPhantomTileMap(lCoinLoop);

			// Tally background and text are indexed alike, with 0 for Mini through 3 for Grand.
			pTileMap_TallyBG = GetPhantomTileMap(lPlaque);
			pTileMap_TallyText = GetPhantomTileMap(lBurstText);

			pTileMap_PotBase = GetPhantomTileMap(lPotBase);
			pTileMap_PotLid = GetPhantomTileMap(lPotLid);
			pTileMap_PotBurstLoop = GetPhantomTileMap(lPotBurstLoop);
			pTileMap_PotShimmerLoop = GetPhantomTileMap(lPotShimmerLoop);
			pTileMap_PotCoins = GetPhantomTileMap(lPotCoins);

			pTileMap_FreeGames = GetPhantomTileMap(lFreeGames);
			pTileMap_FreeGamesLoop = GetPhantomTileMap(lFreeGamesLoop);


			// Burst letters A to G map to indexes 0 to 6.
			pTileMap_CoinBursts[0] = GetPhantomTileMap(lCoinBurstA);
			pTileMap_CoinBursts[1] = GetPhantomTileMap(lCoinBurstB);
			pTileMap_CoinBursts[2] = GetPhantomTileMap(lCoinBurstC);
			pTileMap_CoinBursts[3] = GetPhantomTileMap(lCoinBurstD);
			pTileMap_CoinBursts[4] = GetPhantomTileMap(lCoinBurstE);
			pTileMap_CoinBursts[5] = GetPhantomTileMap(lCoinBurstF);
			pTileMap_CoinBursts[6] = GetPhantomTileMap(lCoinBurstG);

			// Flip index order is Peach, Fish, Ingot, Bat.
			pTileMap_CoinFlips[0] = GetPhantomTileMap(lFuPickPeach);
			pTileMap_CoinFlips[1] = GetPhantomTileMap(lFuPickFish);
			pTileMap_CoinFlips[2] = GetPhantomTileMap(lFuPickIngot);
			pTileMap_CoinFlips[3] = GetPhantomTileMap(lFuPickBat);

			// The glows follow the flip order, so glow index 0 (Peach) serves the Mini animation
			// below.
			pTileMap_CoinGlows[0] = GetPhantomTileMap(lFuPickPeachGlow);
			pTileMap_CoinGlows[1] = GetPhantomTileMap(lFuPickFishGlow);
			pTileMap_CoinGlows[2] = GetPhantomTileMap(lFuPickIngotGlow);
			pTileMap_CoinGlows[3] = GetPhantomTileMap(lFuPickBatGlow);

			// Thirteen slots, one per entry of lMainStatic. Adding a symbol name means growing
			// this array and adding a matching constructor line.
			pAnimTilemap_Main = new AnimatingTileMap[13];
			// Symbol 0 pairs static tile 0 with the FuBat wild map. The range 0 to 30 is one less
			// than the 31 names in lFuBatSymbolFrameIds.
			pAnimTilemap_Main[0] = new AnimatingTileMap(pTileMap_MainStaticSymbols, pTileMap_FubatWild, 0, 0, 30, 16);
			// Symbols 1 to 11 pass null for the animation map and 0 for both range numbers. Only
			// their static tile, the third argument, differs.
			pAnimTilemap_Main[1] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 1, 0, 0, 16);
			pAnimTilemap_Main[2] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 2, 0, 0, 16);
			pAnimTilemap_Main[3] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 3, 0, 0, 16);
			pAnimTilemap_Main[4] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 4, 0, 0, 16);
			pAnimTilemap_Main[5] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 5, 0, 0, 16);
			pAnimTilemap_Main[6] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 6, 0, 0, 16);
			pAnimTilemap_Main[7] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 7, 0, 0, 16);
			pAnimTilemap_Main[8] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 8, 0, 0, 16);
			pAnimTilemap_Main[9] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 9, 0, 0, 16);
			pAnimTilemap_Main[10] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 10, 0, 0, 16);
			pAnimTilemap_Main[11] = new AnimatingTileMap(pTileMap_MainStaticSymbols, null, 11, 0, 0, 16);
			// Symbol 12 pairs static tile 12 (GongBase_01) with the gong base map. The value 37 is
			// one less than its 38 frames.
			pAnimTilemap_Main[12] = new AnimatingTileMap(pTileMap_MainStaticSymbols, pTileMap_GongBase, 12, 0, 37, 16);
			
			// Each looping animation ends on its frame count minus one: CoinLoop 36 gives 35,
			// PotShimmer 31 gives 30, FreeGamesLoop 21 gives 20, and GongTop 38 gives 37.
			pAnim_CoinLoop = new AnimatingTileMap(pTileMap_CoinLoop, 0, 35, 16, true);
			pAnim_PotShimmer = new AnimatingTileMap(pTileMap_PotShimmerLoop, 0, 30, 16, true);
			pAnim_FreeGamesLoop = new AnimatingTileMap(pTileMap_FreeGamesLoop, 0, 20, 16, true);
			pAnim_GongTop = new AnimatingTileMap(pTileMap_GongTop, 0, 37, 16, true);

			// Glow animations follow the glow array order (Mini = Peach glow, Grand = Bat glow),
			// each ending at 7 for 8 frames.
			pAnim_CoinGlow_Mini = new AnimatingTileMap(pTileMap_CoinGlows[0], 0, 7, 16, true);
			pAnim_CoinGlow_Minor = new AnimatingTileMap(pTileMap_CoinGlows[1], 0, 7, 16, true);
			pAnim_CoinGlow_Major = new AnimatingTileMap(pTileMap_CoinGlows[2], 0, 7, 16, true);
			pAnim_CoinGlow_Grand = new AnimatingTileMap(pTileMap_CoinGlows[3], 0, 7, 16, true);

			// Fonts are picked out of Fonts1 by name prefix. A prefix that does not match the font
			// data affects only that field.
			pFont_MessageBarFont = GetPhantomFont("Fonts1", "MessageBarFont_");
			pFont_MeterFont = GetPhantomFont("Fonts1", "MeterFont_");
			pFont_ProgressiveMeterFont = GetPhantomFont("Fonts1", "ProgressiveMeterFont_");
			pFont_TopProgressiveMeterFont = GetPhantomFont("Fonts1", "TopProgressiveMeterFont_");
			pFont_JackpotFont = GetPhantomFont("Fonts1", "JackpotFont_");		
			
			// Each lookup uses the SND_ key registered in InitAssetConfigs and replaces the
			// placeholder sample set when the field was declared.
			pSample_alarm = GetPhantomSample("SND_alarm");
			pSample_allup =GetPhantomSample("SND_allup");
			pSample_Bat_flying = GetPhantomSample("SND_Bat_flying");
			pSample_Bat_flying_gong_reel_1 = GetPhantomSample("SND_Bat_flying_gong_reel_1");		
			pSample_Bat_flying_gong_reel_2 = GetPhantomSample("SND_Bat_flying_gong_reel_2");		
			pSample_Bat_flying_gong_reel_3 = GetPhantomSample("SND_Bat_flying_gong_reel_3");		
			pSample_Bat_flying_gong_reel_4 = GetPhantomSample("SND_Bat_flying_gong_reel_4");		
			pSample_Bat_flying_gong_reel_5 = GetPhantomSample("SND_Bat_flying_gong_reel_5");		
			pSample_Bat_flying_reel_stop = GetPhantomSample("SND_Bat_flying_reel_stop");		
			// These three fields use the same key as pSample_Bat_flying_reel_stop, because no
			// separate clips are registered for them.
			pSample_Bat_flying_reel_stop2 = GetPhantomSample("SND_Bat_flying_reel_stop");		
			pSample_Bat_flying_reel_stop3 = GetPhantomSample("SND_Bat_flying_reel_stop");		
			pSample_Bat_flying_reel_stop4 = GetPhantomSample("SND_Bat_flying_reel_stop");		
			pSample_coin_burst = GetPhantomSample("SND_coin_burst");		
			pSample_Coin_select = GetPhantomSample("SND_Coin_select");		
			pSample_coins_feature_sound = GetPhantomSample("SND_coins_feature_sound");		
			pSample_countdown = GetPhantomSample("SND_countdown");		
			pSample_credit_increment_1 = GetPhantomSample("SND_credit_increment_1");		
			pSample_credit_increment_2 = GetPhantomSample("SND_credit_increment_2");		
			pSample_credit_increment_3 = GetPhantomSample("SND_credit_increment_3");		
			pSample_credit_increment_4 = GetPhantomSample("SND_credit_increment_4");		
			pSample_feature_trigger = GetPhantomSample("SND_feature_trigger");		
			pSample_feature_wait = GetPhantomSample("SND_feature_wait");		
			pSample_gamble_win1 = GetPhantomSample("SND_gamble_win1");		
			pSample_gamble_win2 = GetPhantomSample("SND_gamble_win2");		
			pSample_gamble_win3 = GetPhantomSample("SND_gamble_win3");		
			pSample_gamble_win4 = GetPhantomSample("SND_gamble_win4");		
			pSample_gamble_win5 = GetPhantomSample("SND_gamble_win5");		
			pSample_gong_reel_1 = GetPhantomSample("SND_gong_reel_1");		
			pSample_gong_reel_2 = GetPhantomSample("SND_gong_reel_2");		
			pSample_gong_reel_3 = GetPhantomSample("SND_gong_reel_3");		
			pSample_gong_reel_4 = GetPhantomSample("SND_gong_reel_4");		
			pSample_gong_reel_5 = GetPhantomSample("SND_gong_reel_5");		
			pSample_grand_jackpot = GetPhantomSample("SND_grand_jackpot");		
			pSample_jackpot_hit = GetPhantomSample("SND_jackpot_hit");		
			pSample_lid_closing = GetPhantomSample("SND_lid_closing");		
			pSample_lid_closing_long = GetPhantomSample("SND_lid_closing_long");		
			pSample_major_jackpot = GetPhantomSample("SND_major_jackpot");		
			pSample_mini_jackpot = GetPhantomSample("SND_mini_jackpot");		
			pSample_minor_jackpot = GetPhantomSample("SND_minor_jackpot");		
			pSample_multigame_game_selection = GetPhantomSample("SND_multigame_game_selection");		
			pSample_reel_stop = GetPhantomSample("SND_reel_stop");		
			pSample_ServiceButton_Click = GetPhantomSample("SND_ServiceButton_Click");		
			pSample_ticket_collect_tune = GetPhantomSample("SND_ticket_collect_tune");		
			pSample_wild_cash_winner = GetPhantomSample("SND_wild_cash_winner");		
			pSample_win1 = GetPhantomSample("SND_win1");			
			pSample_win10 = GetPhantomSample("SND_win10");
			pSample_win11 = GetPhantomSample("SND_win11");
			pSample_win12 = GetPhantomSample("SND_win12");
			pSample_win13 = GetPhantomSample("SND_win13");
			pSample_win14 = GetPhantomSample("SND_win14");
			pSample_win15 = GetPhantomSample("SND_win15");
			pSample_win16 = GetPhantomSample("SND_win16");
			pSample_win2 = GetPhantomSample("SND_win2");
			pSample_win3 = GetPhantomSample("SND_win3");
			pSample_win4 = GetPhantomSample("SND_win4");
			pSample_win5 = GetPhantomSample("SND_win5");
			pSample_win6 = GetPhantomSample("SND_win6");
			pSample_win7 = GetPhantomSample("SND_win7");
			pSample_win8 = GetPhantomSample("SND_win8");		
			pSample_win9 = GetPhantomSample("SND_win9");
			pSample_wina = GetPhantomSample("SND_wina");	
			pSample_winb = GetPhantomSample("SND_winb");	
			pSample_88F_SLOT_INTRO = GetPhantomSample("SND_88F_SLOT_INTRO");


			// Copies the field values loaded above into the array. Index 0 is win1 and index 14 is
			// win15, so a bang-up step n (from 1) reads index n - 1.
			pSamples_Bangups[0] = pSample_win1;
			pSamples_Bangups[1] = pSample_win2;
			pSamples_Bangups[2] = pSample_win3;
			pSamples_Bangups[3] = pSample_win4;
			pSamples_Bangups[4] = pSample_win5;
			pSamples_Bangups[5] = pSample_win6;
			pSamples_Bangups[6] = pSample_win7;
			pSamples_Bangups[7] = pSample_win8;
			pSamples_Bangups[8] = pSample_win9;
			pSamples_Bangups[9] = pSample_win10;
			pSamples_Bangups[10] = pSample_win11;
			pSamples_Bangups[11] = pSample_win12;
			pSamples_Bangups[12] = pSample_win13;
			pSamples_Bangups[13] = pSample_win14;
			pSamples_Bangups[14] = pSample_win15;

			// Reel-ordered gong samples: index 0 is reel 1 and index 4 is reel 5.
			pSamples_GongTrigs[0] = pSample_gong_reel_1;
			pSamples_GongTrigs[1] = pSample_gong_reel_2;
			pSamples_GongTrigs[2] = pSample_gong_reel_3;
			pSamples_GongTrigs[3] = pSample_gong_reel_4;
			pSamples_GongTrigs[4] = pSample_gong_reel_5; 

			// Index 4 gets the same field as index 0, so the fifth reel plays the first reel-stop
			// sample.
			pSamples_BatReelStop[0] = pSample_Bat_flying_reel_stop;
			pSamples_BatReelStop[1] = pSample_Bat_flying_reel_stop2;
			pSamples_BatReelStop[2] = pSample_Bat_flying_reel_stop3;
			pSamples_BatReelStop[3] = pSample_Bat_flying_reel_stop4;
			pSamples_BatReelStop[4] = pSample_Bat_flying_reel_stop;

			// Reel-ordered bat-flying gong samples, indexed like pSamples_GongTrigs.
			pSamples_GongBatFlyTrigs[0] = pSample_Bat_flying_gong_reel_1;
			pSamples_GongBatFlyTrigs[1] = pSample_Bat_flying_gong_reel_2;
			pSamples_GongBatFlyTrigs[2] = pSample_Bat_flying_gong_reel_3;
			pSamples_GongBatFlyTrigs[3] = pSample_Bat_flying_gong_reel_4;
			pSamples_GongBatFlyTrigs[4] = pSample_Bat_flying_gong_reel_5; 

			// Names must match the WrappedAssetData entries registered in InitAssetConfigs.
			pParticle_BigWin = GetNewParticleSystem("BigWinCoinSpray");
			pParticle_BatsR2 = GetNewParticleSystem("BatsR2");
			pParticle_BatsR3 = GetNewParticleSystem("BatsR3");
			pParticle_BatsR4 = GetNewParticleSystem("BatsR4");


			// The coordinate and maths loaders read the two text assets registered last in
			// InitAssetConfigs. The keys must match those registrations exactly.
			pCoords = GetCoordLoader("88FortunesUNITY_ScreenCoords");
			pMaths = GetMathLoader("88Fortunes96", false, false);


			#endregion
		}
	}
}
