/*
 * Declares, registers and builds every asset a slot game screen reads: textures, tile maps,
 * animations, fonts, sound samples, a coordinate loader and a math loader. InitAssetConfigs puts
 * the file names into a single AssetConfig for the "HotShotProgressive.unity3d" bundle.
 * InitializeAssets then looks up each asset by those same names and stores the results in public
 * fields, which stay unset or default until it has run. The two methods share only these names, so
 * a name added or renamed in one must change in the other. Many fields are fixed-size arrays whose
 * slot positions carry meaning, so sizes and index order must stay in step.
 */
using UnityEngine;
using Object = UnityEngine.Object;
using RENNOTIA.Foundation.Slot.Hydra;

namespace RENNOTIA.Foundation.Slot.Hydra.HotShotProgressive
{
	/// <summary>
	/// Has no state beyond the public asset fields and the atlas it passes to the base class;
	/// callers read the fields directly once InitializeAssets has filled them.
	/// </summary>
	public class HotShotProgressiveAssetMap : AssetMap
	{
		/// <summary>
		/// Each four-slot button array gets slot 1 only when
		/// HydraReelSlotGame.CONFIG_UsingMouseOvers is true; otherwise slot 1 holds null, so any
		/// code that draws these buttons must accept a null entry there.
		/// </summary>
		public PhantomTexture[] pTextures_BackButton = new PhantomTexture[4]; //This is the back button used for the help screen.
		public PhantomTexture[] pTextures_ExitButton = new PhantomTexture[4]; //This is the exit button used for the help screen.
		public PhantomTexture[] pTextures_NextButton = new PhantomTexture[4]; //This is the next (advance) button used for the help screen.
		public PhantomTexture[] pTextures_HelpButton = new PhantomTexture[4]; //This is the help button used for the main screen.
		
		public PhantomTexture pTexture_BonusWinMeter; //THIS IS THE MIDDLE HUD. ALSO KNOWN AS THE DASH BOARD.
		/// <summary>
		/// Index 0, 1 and 2 hold the "LevelOneMeter", "LevelTwoMeter" and "LevelThreeMeter"
		/// textures, the same order as pTileMaps_LevelMeter.
		/// </summary>
		public PhantomTexture[] pTextures_LevelMeter = new PhantomTexture[3]; //These are the buttons used when you win a level.
		public PhantomTexture pTexture_DoubleProMeter; //This is the double progressive hud.
		public PhantomTexture pTexture_LinePayline; //This is the line based payline overlay. Used when the BET CONFIG is 15.
		public PhantomTexture pTexture_DiamondPayline; //This is the diamond payline or 45 payline used only in the intro scene.
		public PhantomTexture pTexture_ProgressiveMeter; //This is the triple progressive HUD.
		public PhantomTexture pTexture_ReelPlate; //This is just a black gradient transparency for the back of the symbols.
		public PhantomTexture pTexture_ReelFrame; //This is just a black gradient transparency for the back of the reels.
		public PhantomTexture pTexture_Dash;
		public PhantomTexture[] pTextures_HelpScreen = new PhantomTexture[4]; //These are the help screens in the bonus game.
		/// <summary>
		/// Slot order follows the outer index of pTileMaps_GIGReels: 0 Blazing, 1 Diamond, 2
		/// Double, 3 Triple, 4 BlazingSeven, as loaded in InitializeAssets.
		/// </summary>
		public PhantomTexture[] pTextures_MiniPay = new PhantomTexture[5]; //These are the mini pay screens you can bring up by pushing the joker's card.
		/// <summary>
		/// Uses the same five-slot order as pTextures_MiniPay, so one index picks the matching mini
		/// pay screen and meter light.
		/// </summary>
		public PhantomTexture[] pTextures_ProgressiveMeter = new PhantomTexture[5]; //These are the triple prog and fiery-hot prog meters used as lights in the middle hud.
		
		/// <summary>
		/// The size 12 must match both the mainSymbolNames list and pAnims_Main, since the loops and the
		/// animation setup index all three together.
		/// </summary>
		public PhantomTileMap[] pTileMaps_Main = new PhantomTileMap[12]; //These are general symbols that also have a special animation.
		/// <summary>
		/// Index 0, 1 and 2 load the "ThreeSevenAward_", "FourSevenAward_" and "FiveSevenAward_"
		/// sequences, so the slot is the count of sevens minus three.
		/// </summary>
		public PhantomTileMap[] pTileMaps_SevenAward = new PhantomTileMap[3]; //These are the seven zone symbols on the reels when you win some 7s in the main play... ie: NOT scatters.
		/// <summary>
		/// Animated counterpart of pTextures_LevelMeter, with the same index order; each entry is
		/// built from a name prefix and a count.
		/// </summary>
		public PhantomTileMap[] pTileMaps_LevelMeter = new PhantomTileMap[3];
		
		/// <summary>
		/// The field initializer creates only the outer five slots; each inner array stays null
		/// until InitializeAssets gives it three entries, so nothing may index an inner array
		/// before then.
		/// </summary>
		public PhantomTileMap[][] pTileMaps_GIGReels = new PhantomTileMap[5][];  //This is an array of jackpot reels built from: 0.) BLAZING SYMBOLS, 1.) DIAMOND SYMBOLS, 2.) DOUBLE SYMBOLS, 3.) TRIPLE SYMBOLS, 4.) BLAZING 7 SYMBOLS.
																				//This is the way the array breaks down: [0] is the left reel, [1] is the center reel, [2], is the right reel.
		public PhantomTileMap pTileMap_AnotherChance;
		/// <summary>
		/// Fire box, winning fire and seven flame tile maps are loaded first and then wrapped by
		/// pAnim_FireBox, pAnim_WinningFire and pAnim_SevenFlame, so the animations depend on these
		/// being set.
		/// </summary>
		public PhantomTileMap pTileMap_WinningFire;
		public PhantomTileMap pTileMap_FireBox;
		public PhantomTileMap pTileMap_SevenFlame;
		
		//The phantom font to which it will be used on these assets.
		public PhantomFont pFont_BonusMeter;
		/// <summary>
		/// Every font here is read from the single "Font1" JSON asset, each with its own glyph name
		/// prefix.
		/// </summary>
		public PhantomFont pFont_Meter; 
		public PhantomFont pFont_MeterNumber; 
		public PhantomFont pFont_Tally; 
		public PhantomFont pFont_Win;
		public PhantomFont pFont_MiniPay;
		
		
		/// <summary>
		/// Runs parallel to pTileMaps_Main: entry i animates tile map i over that map's full frame
		/// range.
		/// </summary>
		public AnimatingTileMap[] pAnims_Main = new AnimatingTileMap[12]; //Animation for the main symbols
		public AnimatingTileMap pAnim_FireBox; //Animates the fire box
		public AnimatingTileMap pAnim_WinningFire; //winning fire that goes with the firebox.
		public AnimatingTileMap pAnim_SevenFlame; //Animating 7 flame inside firebox.
		
		
		/// <summary>
		/// Each sample array has exactly as many slots as there are numbered sound files in its
		/// group; for example pSamples_rs has 7 for SND_rs1 to SND_rs7, so adding a file means
		/// growing the array too.
		/// </summary>
		public PhantomSample[] pSamples_rs = new PhantomSample[7];
		public PhantomSample[] pSamples_Sevens_hit = new PhantomSample[5];
		public PhantomSample[] pSamples_scat = new PhantomSample[5];
		public PhantomSample[] pSamples_gig_ant = new PhantomSample[3];
		public PhantomSample[] pSamples_rollup = new PhantomSample[1];
		public PhantomSample[] pSamples_rollupSnap = new PhantomSample[1];
		/// <summary>
		/// Uses the same five-slot order as the jackpot reels: 0 Blazing_7s_2, 1 Diamond_Line_2, 2
		/// Double_Jackpot_2, 3 Triple_Jackpot, 4 SevenxPay.
		/// </summary>
		public PhantomSample[] pSamples_GIGTriggerSounds = new PhantomSample[5];
		public PhantomSample[] pSamples_progressive_winbell = new PhantomSample[6];
		/// <summary>
		/// Each single sample starts as a default-constructed PhantomSample, and InitializeAssets
		/// later replaces it with the loaded one.
		/// </summary>
		public PhantomSample pSample_Bell = new PhantomSample();
		public PhantomSample pSample_another_chance_vox = new PhantomSample();
		public PhantomSample pSample_bonus_trigger_hot_shot = new PhantomSample();
		public PhantomSample pSample_explosion = new PhantomSample();
		public PhantomSample pSample_explosion_sfx = new PhantomSample();
		public PhantomSample pSample_gig_reelspin = new PhantomSample();
		public PhantomSample pSample_gig_stop = new PhantomSample();
		public PhantomSample pSample_paytable_up5 = new PhantomSample();
		public PhantomSample pSample_ReelStop = new PhantomSample();
		public PhantomSample pSample_wind_up_7sec = new PhantomSample();
		public PhantomSample pSample_introj = new PhantomSample();
		public PhantomSample pSample_loopj = new PhantomSample();
		public PhantomSample pSample_outro = new PhantomSample();
		public PhantomSample pSample_HSP_SLOT_INTRO = new PhantomSample();	
		
		/// <summary>
		/// Holds the HotShotProgressive coord loader
		/// </summary>
		public CoordLoader cl_HSP;
		
		/// <summary>
		/// Holds the HotShotProgressive math loader
		/// </summary>
		public MathLoader ml_HSP;
		
		
		
		
		/// <summary>
		/// Only passes the atlas to the base class; all asset work happens in the two overrides
		/// below.
		/// </summary>
		public HotShotProgressiveAssetMap(Atlas atlas): base(atlas)
		{
		}

		protected override void InitAssetConfigs()
		{
			// Calling the base first means any configs the base class adds come before this game's
			// config in assetConfigs.
			base.InitAssetConfigs();
			
			// A single config collects every file for this game's bundle, so all the names below
			// resolve from that one bundle.
			AssetConfig config = new AssetConfig("HotShotProgressive.unity3d");
      					
			// Adds the "NonAlpha" and "Alpha" JSON groups, which supply the texture and tile map
			// names that GetPhantomTextureFromJSON and GetPhantomTileMap use later.
			AssetMapHelper.AddJsonFilesToAssetConfig(config, "NonAlpha", 1);
			AssetMapHelper.AddJsonFilesToAssetConfig(config, "Alpha", 1);
			// Registers the "Font1" JSON that every GetPhantomFont call in InitializeAssets reads.
			config.AddFileToLoad(new JsonAssetData("Font1"));
      		
      		// These two text assets are later read by name through GetCoordLoader and
      		// GetMathLoader; renaming one here breaks that lookup.
      		config.AddFileToLoad( new AssetData("HotShotProgressiveCoords", AssetType.Text));
			config.AddFileToLoad( new AssetData("HotShotProgressive15Reels96Percent", AssetType.Text));
			
			// In each audio entry the first string, such as "SND_Bell", is the key that
			// InitializeAssets passes to GetPhantomSample. Every SND_ key registered here is
			// fetched there, so a new sound needs both an entry here and a matching
			// GetPhantomSample call.
			config.AddFileToLoad( new AssetData("SND_another_chance_vox", "another_chance_vox", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Bell", "Bell", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Blazing_7s_2", "Blazing_7s_2", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_bonus_trigger_hot_shot", "bonus_trigger_hot_shot", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Diamond_Line_2", "Diamond_Line_2", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Double_Jackpot_2", "Double_Jackpot_2", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_explosion", "explosion", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_explosion_sfx", "explosion_sfx", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_gig_ant1", "gig_ant1", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_gig_ant2", "gig_ant2", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_gig_ant3", "gig_ant3", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_gig_reelspin", "gig_reelspin", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_gig_stop", "gig_stop", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_introj", "introj", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_loopj", "loopj", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_outro", "outro", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_HSP_SLOT_INTRO", "HSP_SLOT_INTRO", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_paytable_up5", "paytable_up5", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_progressive_winbell_1", "progressive_winbell_1", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_progressive_winbell_2", "progressive_winbell_2", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_progressive_winbell_3", "progressive_winbell_3", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_progressive_winbell_4", "progressive_winbell_4", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_progressive_winbell_5", "progressive_winbell_5", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_progressive_winbell_6", "progressive_winbell_6", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_REELSTOP", "REELSTOP", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_rollup", "rollup", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_rollupSnap", "rollupSnap", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_rs1", "rs1", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_rs2", "rs2", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_rs3", "rs3", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_rs4", "rs4", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_rs5", "rs5", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_rs6", "rs6", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_rs7", "rs7", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_scat1", "scat1", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_scat2", "scat2", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_scat3", "scat3", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_scat4", "scat4", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_scat5", "scat5", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Sevens_hit1", "Sevens_hit1", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Sevens_hit2", "Sevens_hit2", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Sevens_hit3", "Sevens_hit3", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Sevens_hit4", "Sevens_hit4", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Sevens_hit5", "Sevens_hit5", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_SevenxPay", "SevenxPay", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_Triple_Jackpot", "Triple_Jackpot", AssetType.Audio));
			config.AddFileToLoad( new AssetData("SND_wind_up_7sec", "wind_up_7sec", AssetType.Audio));	
			
			
			// The config has no effect until it is added to assetConfigs, so this must stay after
			// all the AddFileToLoad calls.
			this.assetConfigs.Add(config);
		}	
		
		
		
		
		/// <summary>
		/// Converts the AssetData into their form to be used by the game.  This is a great spot to initialize FontData, TileMaps, and their Sequences.
		/// </summary>
		protected override void InitializeAssets()
		{
			// Base assets are set up before this class reads anything from the bundle.
			base.InitializeAssets();
			
			#region Display Module Designated loads
			
			// Slots 0 and 3 share the "_1" image and slot 2 uses "_2"; slot 1 gets "_2" only when
			// mouse-overs are on. The Exit and Next buttons below follow the same pattern.
			pTextures_BackButton[0] = this.GetPhantomTextureFromJSON("BackButton_1");
			pTextures_BackButton[3] = this.GetPhantomTextureFromJSON("BackButton_1");
			pTextures_BackButton[1] = HydraReelSlotGame.CONFIG_UsingMouseOvers ? this.GetPhantomTextureFromJSON("BackButton_2") : null;
			pTextures_BackButton[2] =  this.GetPhantomTextureFromJSON("BackButton_2");
			
			
			pTextures_ExitButton[0] = this.GetPhantomTextureFromJSON("ExitButton_1");
			pTextures_ExitButton[3] = this.GetPhantomTextureFromJSON("ExitButton_1");
			pTextures_ExitButton[1] = HydraReelSlotGame.CONFIG_UsingMouseOvers ? this.GetPhantomTextureFromJSON("ExitButton_2") : null;
			pTextures_ExitButton[2] = this.GetPhantomTextureFromJSON("ExitButton_2");
			
			pTextures_NextButton[0] = this.GetPhantomTextureFromJSON ("NextButton_1");
			pTextures_NextButton[3] = this.GetPhantomTextureFromJSON ("NextButton_1");
			pTextures_NextButton[1] = HydraReelSlotGame.CONFIG_UsingMouseOvers ? this.GetPhantomTextureFromJSON("NextButton_2") : null;
			pTextures_NextButton[2] = this.GetPhantomTextureFromJSON ("NextButton_2");
			
			// The help button differs from the other buttons: slots 0, 1 and 2 use "GameInfo_2"
			// and only slot 3 uses "GameInfo_1".
			pTextures_HelpButton[0] = this.GetPhantomTextureFromJSON("GameInfo_2");
			pTextures_HelpButton[3] = this.GetPhantomTextureFromJSON("GameInfo_1");
			pTextures_HelpButton[1] = HydraReelSlotGame.CONFIG_UsingMouseOvers ? this.GetPhantomTextureFromJSON("GameInfo_2") : null;
			pTextures_HelpButton[2] =  this.GetPhantomTextureFromJSON("GameInfo_2");
			
			pTextures_LevelMeter[0] = this.GetPhantomTextureFromJSON("LevelOneMeter");
			pTextures_LevelMeter[1] = this.GetPhantomTextureFromJSON("LevelTwoMeter");
			pTextures_LevelMeter[2] = this.GetPhantomTextureFromJSON("LevelThreeMeter");
			
			// The loop runs once per slot of the four-slot array, so it loads exactly four help
			// screens.
			for (int i = 0; i < this.pTextures_HelpScreen.Length; ++i)
			{
				// The "0" is literal text, so i = 0 gives "HelpScreen_01" and i = 3 gives
				// "HelpScreen_04"; past nine, i = 9 would give "HelpScreen_010".
				this.pTextures_HelpScreen[i] = this.GetPhantomTextureFromJSON("HelpScreen_0"+(i + 1).ToString());
			}	
			
			// Assignments run out of index order, but each uses an explicit index, so the
			// Blazing/Diamond/Double/Triple/BlazingSeven slot order still holds. The same applies
			// to the progressive meter textures below.
			pTextures_MiniPay[0] = this.GetPhantomTextureFromJSON("BlazingMinPay");
			pTextures_MiniPay[4] = this.GetPhantomTextureFromJSON("BlazingSevenMiniPay");
			pTextures_MiniPay[1] = this.GetPhantomTextureFromJSON("DiamondMinPay");
			pTextures_MiniPay[2] = this.GetPhantomTextureFromJSON("DoubleMiniPay");
			pTextures_MiniPay[3] = this.GetPhantomTextureFromJSON("TripleMiniPay");
			
			pTextures_ProgressiveMeter[0] = this.GetPhantomTextureFromJSON("BlazingMeter");
			pTextures_ProgressiveMeter[4] = this.GetPhantomTextureFromJSON("BlazingSevenMeter");
			pTextures_ProgressiveMeter[1] = this.GetPhantomTextureFromJSON("DiamondMeter");
			pTextures_ProgressiveMeter[2] = this.GetPhantomTextureFromJSON("DoubleMeter");
			pTextures_ProgressiveMeter[3] = this.GetPhantomTextureFromJSON("TripleMeter");
			
			
			pTexture_BonusWinMeter = this.GetPhantomTextureFromJSON("BonusWinMeter");
			pTexture_Dash = this.GetPhantomTextureFromJSON("DashBoard");
			pTexture_DiamondPayline = this.GetPhantomTextureFromJSON("DiamondPayLine");
			pTexture_DoubleProMeter = this.GetPhantomTextureFromJSON("DoubleProMeter");
			pTexture_LinePayline = this.GetPhantomTextureFromJSON("LinePayline");
			pTexture_ProgressiveMeter = this.GetPhantomTextureFromJSON("ProgressiveMeter");			
			pTexture_ReelFrame = this.GetPhantomTextureFromJSON("Reel");
			pTexture_ReelPlate = this.GetPhantomTextureFromJSON("ReelPlate");
			
			// Must hold at least pTileMaps_Main.Length (12) names, because the loop reads
			// mainSymbolNames[i] for every slot. The position of a name sets its symbol slot.
			string[] mainSymbolNames = new string[] { "TripleSevenSymbol", "SevensSymbol", "TripleBarSymbol", "DoubleBarSymbol", "BellSymbol", "DollarSymbol", "BarSymbol", "BlazingSymbol", "DiamondSymbol", "DoubleSymbol", "TripleSymbol", "BlazingSevenSymbol"};
			
			// First gives every main symbol slot a tile map built from its single name in
			// mainSymbolNames.
			for (int i = 0; i < pTileMaps_Main.Length; ++i)
			{
				pTileMaps_Main[i] = this.GetPhantomTileMap( new string[]{ mainSymbolNames[i] } );
			}
			
			// Slots 0, 1 and 4 are then replaced with multi-name sequences. These lines must stay
			// after the loop, or the loop would overwrite them with the single-name maps.
			pTileMaps_Main[0] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("TripleSeven_", 23));
			pTileMaps_Main[1] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("Sevens_", 23));
			pTileMaps_Main[4] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("Bell_", 45));
			
			pTileMaps_LevelMeter[0] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("LevelOneMeter_", 20));
			pTileMaps_LevelMeter[1] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("LevelTwoMeter_", 20));
			pTileMaps_LevelMeter[2] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("LevelThreeMeter_", 20));
			
			
			pTileMaps_SevenAward[0] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("ThreeSevenAward_", 53));
			pTileMaps_SevenAward[1] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("FourSevenAward_", 53));
			pTileMaps_SevenAward[2] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("FiveSevenAward_", 53));
			
			// Allocates the three reel slots (left, center, right) inside each of the five outer
			// entries; the assignments below would throw on a null inner array without this.
			for (int i = 0; i < pTileMaps_GIGReels.Length; ++i)
			{
				pTileMaps_GIGReels[i] = new PhantomTileMap[3];
			}
			
			
			// Outer index 0 is filled, then 4, then 1 to 3; because every index is explicit, the
			// order of these blocks does not change the result.
			pTileMaps_GIGReels[0][0] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("BlazingLeftReel_", 34)); //BLAZING SYMBOLS
			pTileMaps_GIGReels[0][1] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("BlazingCenterReel_", 34));
			pTileMaps_GIGReels[0][2] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("BlazingRightReel_", 34));
			
			pTileMaps_GIGReels[4][0] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("BlazingSevenLeftReel_", 34)); //7 SYMBOLS
			pTileMaps_GIGReels[4][1] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("BlazingSevenCenterReel_", 34));
			pTileMaps_GIGReels[4][2] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("BlazingSevenRightReel_", 34));
			
			pTileMaps_GIGReels[1][0] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("DiamondLeftReel_", 34)); //DIAMOND SYMBOLS
			pTileMaps_GIGReels[1][1] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("DiamondCenterReel_", 34));
			pTileMaps_GIGReels[1][2] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("DiamondRightReel_", 34));
			
			pTileMaps_GIGReels[2][0] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("DoubleLeftReel_", 34)); //DOUBLE SYMBOLS
			pTileMaps_GIGReels[2][1] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("DoubleCenterReel_", 34));
			pTileMaps_GIGReels[2][2] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("DoubleRightReel_", 34));
			
			pTileMaps_GIGReels[3][0] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("TripleLeftReel_", 34)); //TRIPLE SYMBOLS
			pTileMaps_GIGReels[3][1] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("TripleCenterReel_", 34));
			pTileMaps_GIGReels[3][2] = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("TripleRightReel_", 34));
			
			
			// Loads the "AnotherChance_" sequence, which has no AnimatingTileMap built for it
			// here.
			pTileMap_AnotherChance = this.GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset("AnotherChance_", 20)) ;
			
			// The fire box, seven flame and winning fire maps must be loaded before the animations
			// below read their frame counts.
			pTileMap_FireBox = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("FireBox_", 20));
			
			pTileMap_SevenFlame = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("SevenFlame_", 49));
			
			pTileMap_WinningFire = this.GetPhantomTileMap(AssetMapHelper.CreateStringArrayForAsset("WiinningFire_", 36));
			
			//Main symbols used in the spinner.
			pAnims_Main[0] = new AnimatingTileMap(pTileMaps_Main[0], pTileMaps_Main[0], 0, 0, pTileMaps_Main[0].GetNumFrames() - 1, 10f);
			// Each entry uses its tile map as both map arguments, starts at frame 0 and ends at
			// GetNumFrames() - 1; a map reporting N frames ends at N - 1. This block must run
			// after slots 0, 1 and 4 are replaced, so those animations cover the multi-name
			// sequences.
			pAnims_Main[1] = new AnimatingTileMap(pTileMaps_Main[1], pTileMaps_Main[1], 0, 0, pTileMaps_Main[1].GetNumFrames() - 1, 10f);
			pAnims_Main[2] = new AnimatingTileMap(pTileMaps_Main[2], pTileMaps_Main[2], 0, 0, pTileMaps_Main[2].GetNumFrames() - 1, 10f);
			pAnims_Main[3] = new AnimatingTileMap(pTileMaps_Main[3], pTileMaps_Main[3], 0, 0, pTileMaps_Main[3].GetNumFrames() - 1, 10f);
			pAnims_Main[4] = new AnimatingTileMap(pTileMaps_Main[4], pTileMaps_Main[4], 0, 0, pTileMaps_Main[4].GetNumFrames() - 1, 10f);
			pAnims_Main[5] = new AnimatingTileMap(pTileMaps_Main[5], pTileMaps_Main[5], 0, 0, pTileMaps_Main[5].GetNumFrames() - 1, 10f);
			pAnims_Main[6] = new AnimatingTileMap(pTileMaps_Main[6], pTileMaps_Main[6], 0, 0, pTileMaps_Main[6].GetNumFrames() - 1, 10f);
			pAnims_Main[7] = new AnimatingTileMap(pTileMaps_Main[7], pTileMaps_Main[7], 0, 0, pTileMaps_Main[7].GetNumFrames() - 1, 10f);
			pAnims_Main[8] = new AnimatingTileMap(pTileMaps_Main[8], pTileMaps_Main[8], 0, 0, pTileMaps_Main[8].GetNumFrames() - 1, 10f);
			pAnims_Main[9] = new AnimatingTileMap(pTileMaps_Main[9], pTileMaps_Main[9], 0, 0, pTileMaps_Main[9].GetNumFrames() - 1, 10f);
			pAnims_Main[10] = new AnimatingTileMap(pTileMaps_Main[10], pTileMaps_Main[10], 0, 0, pTileMaps_Main[10].GetNumFrames() - 1, 10f);
			pAnims_Main[11] = new AnimatingTileMap(pTileMaps_Main[11], pTileMaps_Main[11], 0, 0, pTileMaps_Main[11].GetNumFrames() - 1, 10f);
		
			//Setup stops and starts here						 
			pAnim_FireBox = new AnimatingTileMap(pTileMap_FireBox, pTileMap_FireBox, 0, 0, pTileMap_FireBox.GetNumFrames() - 1, 10.0f);
			
			// The winning fire animation uses the same frame-range pattern as the fire box, with
			// 12.0f as its final argument instead of 10.0f.
			pAnim_WinningFire = new AnimatingTileMap(pTileMap_WinningFire, pTileMap_WinningFire, 0, 0, pTileMap_WinningFire.GetNumFrames() - 1, 12.0f);
			
			// The seven flame animation follows the same pattern, with 16.0f as its final
			// argument.
			pAnim_SevenFlame = new AnimatingTileMap(pTileMap_SevenFlame, pTileMap_SevenFlame, 0, 0, pTileMap_SevenFlame.GetNumFrames() - 1, 16.0f);
			
			//Meters.
			this.pFont_BonusMeter = this.GetPhantomFont("Font1", "BonusMeterFont_");
			// Each font reads "Font1" with its own prefix; a prefix that matches no glyphs in that
			// JSON gives whatever GetPhantomFont returns for it.
			this.pFont_Meter = this.GetPhantomFont("Font1", "MeterFont_");
			this.pFont_MeterNumber = this.GetPhantomFont("Font1", "MeterNumberFont_");
			
			//Tally and Spin win.
			this.pFont_Tally = this.GetPhantomFont("Font1", "TallyFont_");
			this.pFont_Win = this.GetPhantomFont("Font1", "WinFont_");
			
			//Mini pay zone
			this.pFont_MiniPay = this.GetPhantomFont("Font1", "MiniPayFont_");
			
			#endregion
			
			
			#region Sound Module Designated loads
			
			
			// Each key must match one registered in InitAssetConfigs; the order of these lines
			// does not matter, because every array slot is given explicitly.
			pSample_another_chance_vox = this.GetPhantomSample("SND_another_chance_vox");
			pSample_Bell = this.GetPhantomSample("SND_Bell");
			// Trigger sounds fill slots 0, 1 and 2 here and slots 4 and 3 further down, together
			// covering all five jackpot slots.
			pSamples_GIGTriggerSounds[0] = this.GetPhantomSample("SND_Blazing_7s_2");
			pSample_bonus_trigger_hot_shot = this.GetPhantomSample("SND_bonus_trigger_hot_shot");
			pSamples_GIGTriggerSounds[1] = this.GetPhantomSample("SND_Diamond_Line_2");
			pSamples_GIGTriggerSounds[2] = this.GetPhantomSample("SND_Double_Jackpot_2");
			pSample_explosion = this.GetPhantomSample("SND_explosion");
			pSample_explosion_sfx = this.GetPhantomSample("SND_explosion_sfx");
			pSamples_gig_ant[0] = this.GetPhantomSample("SND_gig_ant1");
			pSamples_gig_ant[1] = this.GetPhantomSample("SND_gig_ant2");
			pSamples_gig_ant[2] = this.GetPhantomSample("SND_gig_ant3");
			pSample_gig_reelspin = this.GetPhantomSample("SND_gig_reelspin");
			pSample_gig_stop = this.GetPhantomSample("SND_gig_stop");
			pSample_paytable_up5 = this.GetPhantomSample("SND_paytable_up5");
			// The six win bell files map to slots 0 to 5, one less than the number in the file
			// name.
			pSamples_progressive_winbell[0] = this.GetPhantomSample("SND_progressive_winbell_1");
			pSamples_progressive_winbell[1] = this.GetPhantomSample("SND_progressive_winbell_2");
			pSamples_progressive_winbell[2] = this.GetPhantomSample("SND_progressive_winbell_3");
			pSamples_progressive_winbell[3] = this.GetPhantomSample("SND_progressive_winbell_4");
			pSamples_progressive_winbell[4] = this.GetPhantomSample("SND_progressive_winbell_5");
			pSamples_progressive_winbell[5] = this.GetPhantomSample("SND_progressive_winbell_6");
			pSample_ReelStop = this.GetPhantomSample("SND_REELSTOP");
			pSamples_rollup[0] = this.GetPhantomSample("SND_rollup");
			pSamples_rollupSnap[0] = this.GetPhantomSample("SND_rollupSnap");
			// The reel sound files rs1 to rs7 fill slots 0 to 6 of the seven-slot array; the
			// scatter and seven-hit groups below follow the same pattern with five slots each.
			pSamples_rs[0] = this.GetPhantomSample("SND_rs1");
			pSamples_rs[1] = this.GetPhantomSample("SND_rs2");
			pSamples_rs[2] = this.GetPhantomSample("SND_rs3");
			pSamples_rs[3] = this.GetPhantomSample("SND_rs4");
			pSamples_rs[4] = this.GetPhantomSample("SND_rs5");
			pSamples_rs[5] = this.GetPhantomSample("SND_rs6");
			pSamples_rs[6] = this.GetPhantomSample("SND_rs7");
			pSamples_scat[0] = this.GetPhantomSample("SND_scat1");
			pSamples_scat[1] = this.GetPhantomSample("SND_scat2");
			pSamples_scat[2] = this.GetPhantomSample("SND_scat3");
			pSamples_scat[3] = this.GetPhantomSample("SND_scat4"); 
			pSamples_scat[4] = this.GetPhantomSample("SND_scat5");
			pSamples_Sevens_hit[0] = this.GetPhantomSample("SND_Sevens_hit1");
			pSamples_Sevens_hit[1] = this.GetPhantomSample("SND_Sevens_hit2");
			pSamples_Sevens_hit[2] = this.GetPhantomSample("SND_Sevens_hit3");
			pSamples_Sevens_hit[3] = this.GetPhantomSample("SND_Sevens_hit4");
			pSamples_Sevens_hit[4] = this.GetPhantomSample("SND_Sevens_hit5");
			// Slot 4 takes SevenxPay and slot 3 takes Triple_Jackpot, which completes the
			// five-slot order used by the jackpot reels.
			pSamples_GIGTriggerSounds[4] = this.GetPhantomSample("SND_SevenxPay");
			pSamples_GIGTriggerSounds[3] = this.GetPhantomSample("SND_Triple_Jackpot");
			pSample_wind_up_7sec = this.GetPhantomSample("SND_wind_up_7sec");
			pSample_introj = this.GetPhantomSample("SND_introj");
			pSample_loopj = this.GetPhantomSample("SND_loopj");
			pSample_outro = this.GetPhantomSample("SND_outro");
			pSample_HSP_SLOT_INTRO = this.GetPhantomSample("SND_HSP_SLOT_INTRO");	
			
			
			#endregion
			
			
			#region Game Module designated loads
			
			// The coordinate and math loaders read the two text assets registered in
			// InitAssetConfigs, using the same names.
			cl_HSP = GetCoordLoader("HotShotProgressiveCoords");
			ml_HSP = GetMathLoader("HotShotProgressive15Reels96Percent", false, false);	
			
			#endregion
			
						
		}
	}
}
