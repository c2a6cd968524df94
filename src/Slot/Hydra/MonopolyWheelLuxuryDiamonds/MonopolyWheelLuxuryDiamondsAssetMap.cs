/*
 * Registers, then resolves, every texture, particle system, AE composition, sound, font and data
 * table used by a wheel-bonus slot game, and exposes them as public fields. The constructor only
 * creates the empty cue lists and keyed dictionaries. InitAssetConfigs lists each file that the
 * one AssetConfig it builds must load. InitializeAssets then reads each entry back by the same
 * name and stores it. The two overrides therefore share a naming contract: every name fetched
 * later must match one registered earlier, or one produced by the atlas sheet groups. A
 * MechanicalReelLoader is used in both phases, so reel-stop compositions are registered and
 * fetched under matching prefixes.
 */
using UnityEngine;
using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyWheelLuxuryDiamonds
{
	/// <summary>
	/// Extends AssetMap with this game's bundle entries and lookups. Everything it loads lands in
	/// the public fields declared after InitializeAssets, grouped by region into textures,
	/// animations, particles, compositions, sounds, speech cues and miscellaneous loaders.
	/// </summary>
	public class MonopolyWheelLuxuryDiamondsAssetMap : AssetMap
	{	
		/// <summary>
		/// Allocates the collections that InitializeAssets later fills with Add or with the
		/// indexer. InitializeAssets must therefore run after this body, because Add on a field
		/// that is still null would throw NullReferenceException. The atlas is passed unchanged to
		/// the base constructor.
		/// </summary>
		public MonopolyWheelLuxuryDiamondsAssetMap(Atlas atlas):base(atlas)
		{
			#region Initialize Structures

			// Keyed by property index 0 to 22 and filled in InitializeAssets with one card-title
			// texture per key. It starts empty, so a lookup made before InitializeAssets finds
			// nothing.
			pDict_PropertyTitleTextures = new Dictionary<int, PhantomTexture>();
			
			// Cue lists start empty here. InitializeAssets appends to them in the order its
			// GetPhantomSample calls appear, and that order becomes the index order callers see
			// when they pick an entry from a list.
			pList_IntroCues = new List<PhantomSample>();
			pList_PickAWheelCues = new List<PhantomSample>();
			// The keys of this dictionary are added further down in the constructor, not in
			// InitializeAssets. That way each wheel index already owns a list before
			// InitializeAssets writes pDict_WheelPickEndCues[key].Add, which would throw
			// KeyNotFoundException for an absent key.
			pDict_WheelPickEndCues = new Dictionary<int, List<PhantomSample>>();
			pList_SpinThatWheelCues = new List<PhantomSample>();
			pList_SpinStartedCues = new List<PhantomSample>();
			pDict_PropertyCues = new Dictionary<int, PhantomSample>();
			pList_SecondChanceWaitCues = new List<PhantomSample>();
			pList_OutroCues = new List<PhantomSample>();
			
			pList_DoubleAwardCues = new List<PhantomSample>();
			// Both boolean keys are created at once for the same reason as the wheel keys.
			// InitializeAssets indexes [true] and [false] directly, and an absent key would throw.
			// By the end of InitializeAssets each list holds five speech cues.
			pDict_SecondChancePickCues = new Dictionary<bool, List<PhantomSample>>();
			pDict_SecondChancePickCues.Add( true, new List<PhantomSample>() );
			pDict_SecondChancePickCues.Add( false, new List<PhantomSample>() );
			
			// Only the outer length of 3 is set here. InitializeAssets replaces the whole array
			// with the one returned by pMechanicalLoader.GetMechOverlays, so this allocation only
			// stands until then and its inner arrays are never filled.
			pAEComps_ReelOverlays = new AnimatingAEComposition[3][][];
			
			// Keys 0 to 3 name wheel colour pairs and key 4 the second choice. After
			// InitializeAssets, keys 0 to 3 hold four cues each and key 4 holds five. The
			// insertion order of the keys here has no bearing on lookups, which go by key.
			pDict_WheelPickEndCues.Add( 0, new List<PhantomSample>() ); //DarkBlueGreen
			pDict_WheelPickEndCues.Add( 3, new List<PhantomSample>() ); //YellowRed
			pDict_WheelPickEndCues.Add( 2, new List<PhantomSample>() ); //OrangePurple
			pDict_WheelPickEndCues.Add( 1, new List<PhantomSample>() ); //LightBlueBrown
			
			pDict_WheelPickEndCues.Add( 4, new List<PhantomSample>() ); //Second choice
			
			#endregion
		}
		
		/// <summary>
		/// Builds the load list for this game's bundle. base.InitAssetConfigs runs first, so
		/// whatever the base registers is already in assetConfigs before this method's own config
		/// is appended by the last statement.
		/// </summary>
		protected override void InitAssetConfigs ()
		{
			base.InitAssetConfigs();

			#region Asset Config

			// One AssetConfig, tied to the bundle file named here, collects every entry added
			// below. It reaches assetConfigs only at the end of the method.
			AssetConfig assetConfig = new AssetConfig("MonopolyWheelLuxuryDiamonds.unity3d");
			// Adds numbered groups of atlas JSON sheets: 4 NonAlpha, 2 Alpha and 1 Fonts.
			// InitializeAssets reads both fonts from a sheet named "Fonts1", which has to be among
			// the names this Fonts group produces. Textures fetched with GetPhantomTextureFromJSON
			// likewise rely on these sheets.
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "NonAlpha", 4);
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Alpha", 2);
			AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Fonts", 1);
			
			#endregion
			
			#region Particle
			//Bundle should load the particles below:
			assetConfig.AddFileToLoad(new WrappedAssetData( "BigWinMoneyFall", typeof(NewPhantomParticleSystem)));
			// Each particle entry is registered under the name that GetNewParticleSystem receives
			// in InitializeAssets. Renaming one side without the other leaves that lookup with
			// nothing registered.
			assetConfig.AddFileToLoad(new WrappedAssetData( "MWRevealBurst", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData( "PropertyHighlightFreeParking", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData( "PropertyHighlightHor", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData( "PropertyHighlightVert", typeof(NewPhantomParticleSystem)));
			// The three-argument form pairs a lookup name with a source name, the same pattern the
			// sound loop uses with AssetData. Here JackpotSpark and JackpotSparkTwo both point at
			// the JackpotSpark source, so InitializeAssets can fetch two separately named particle
			// systems from one asset.
			assetConfig.AddFileToLoad(new WrappedAssetData( "JackpotSpark", "JackpotSpark", typeof(NewPhantomParticleSystem)));
			assetConfig.AddFileToLoad(new WrappedAssetData( "JackpotSparkTwo", "JackpotSpark", typeof(NewPhantomParticleSystem)));
			#endregion

			#region AECOMPS

			// FillMode is resolution in AECompData json, so UI resolution needs to be passed so AE can be scaled correctly
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bkg_BaseReelPLate_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			// Every composition gets viewWidth and viewHeight. Each name here is the exact string
			// later passed to GetAeComposition, including the doubled "AECompData" in
			// Bonus_PressToSpinWheelAECompData_AECompData and the capital L in
			// Bkg_BaseReelPLate_AECompData.
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bkg_BonusReelPlate_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "BonusReelPlate_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "BonusTransition_Transition_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bonus_GreenOverlayFadeIn_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bonus_MWBoard_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bonus_PickWheel_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bonus_PressToSpinWheelAECompData_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bonus_ScottyTheDog_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bonus_SecondChancePickGlow_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bonus_WheelBonusDropIn_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bonus_WheelGlow_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Bonus_WheelToCardTrans_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			
			// All five help compositions are registered for loading. InitializeAssets puts Help1,
			// Help2, Help3 and Help5 into its four-slot page array.
			assetConfig.AddFileToLoad(new WrappedAssetData( "Help_Help1_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Help_Help2_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Help_Help3_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Help_Help4_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "Help_Help5_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			
			// The lower-case f in Reelframe must match the GetAeComposition call in
			// InitializeAssets exactly. That call stores the result in
			// pAEComp_ReelFrame_AECompData, whose field name spells it differently.
			assetConfig.AddFileToLoad(new WrappedAssetData( "Reelframe_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			assetConfig.AddFileToLoad(new WrappedAssetData( "BigWin_MWJackpotMeter_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			
			//REELSTOP AECOMPS
			pMechanicalLoader.AddAecompFilesToBeLoadedToAssetBundle(assetConfig, viewWidth, viewHeight, "Reel", "_Reelstop");

			#endregion
			
			// Maps each lookup key to its audio file name. Every key carries the SND_ prefix and
			// is what GetPhantomSample receives later, while the value is the bare file name. A
			// duplicated key makes this collection initializer throw ArgumentException when the
			// method runs. A key missing here leaves the matching GetPhantomSample call with
			// nothing registered under that name.
			Dictionary<string,object> sounds = new Dictionary<string,object>()
			{
				{"SND_2X_MULT","2X_MULT"},
				{"SND_3X_MULT_1","3X_MULT_1"},
				{"SND_3X_MULT_2","3X_MULT_2"},
				{"SND_3X_MULT_3","3X_MULT_3"},
				{"SND_BANGUP7_JACKPOT_END","BANGUP7_JACKPOT_END"},
				{"SND_BANGUP7_JACKPOT_LOOP","BANGUP7_JACKPOT_LOOP"},
				{"SND_BILLIN3","BILLIN3"},
				{"SND_BOARD_AWARD","BOARD_AWARD"},
				{"SND_BONUS_BANGUP_INTRO","BONUS_BANGUP_INTRO"},
				{"SND_BONUS_BANGUP_LOOP","BONUS_BANGUP_LOOP"},
				{"SND_BONUS_INTRO_LOOP_FOR_PICKING","BONUS_INTRO_LOOP_FOR_PICKING"},
				{"SND_bonus_lvl_3","bonus_lvl_3"},
				{"SND_BONUS_MUSIC","BONUS_MUSIC"},
				{"SND_BONUS_MUSIC_END","BONUS_MUSIC_END"},
				{"SND_BONUS_TRIGGER1","BONUS_TRIGGER1"},
				{"SND_BONUS_TRIGGER2","BONUS_TRIGGER2"},
				{"SND_BONUS_TRIGGER3","BONUS_TRIGGER3"},
				{"SND_BONUS_TRIGGERED","BONUS_TRIGGERED"},
				{"SND_BONUS_TRIG_TOPBOX_ANIM","BONUS_TRIG_TOPBOX_ANIM"},
				{"SND_BUTTON_FORWARD","BUTTON_FORWARD"},
				{"SND_CHANCE_2ND_PICK","CHANCE_2ND_PICK"},
				{"SND_CHANCE_2nd_PICK_APPEAR","CHANCE_2nd_PICK_APPEAR"},
				{"SND_CHIME10_Single","CHIME10_Single"},
				{"SND_CHIME12","CHIME12"},
				{"SND_DOG_BARK","DOG_BARK"},
				{"SND_HELPBUT","HELPBUT"},
				{"SND_HELPEND","HELPEND"},
				{"SND_Monopoly3D_Music_v2_INTRO","Monopoly3D_Music_v2_INTRO"},
				{"SND_Monopoly3D_Music_v2_LOOP","Monopoly3D_Music_v2_LOOP"},
				{"SND_PICK_AWARD","PICK_AWARD"},
				{"SND_SIGSFX16","SIGSFX16"},
				{"SND_SndEvtBangupFastLoop40","SndEvtBangupFastLoop40"},
				{"SND_TAKEWIN_BUTTON","TAKEWIN_BUTTON"},
				{"SND_TALLY_MULT_AWARD","TALLY_MULT_AWARD"},
				{"SND_UTILITY_BANGUP_END","UTILITY_BANGUP_END"},
				{"SND_WHEEL_AWARD_HIGH","WHEEL_AWARD_HIGH"},
				{"SND_WHEEL_AWARD_LOW","WHEEL_AWARD_LOW"},
				{"SND_WHEEL_AWARD_MED","WHEEL_AWARD_MED"},
				{"SND_WHEEL_BELL","WHEEL_BELL"},
				{"SND_WHEEL_BELL1_FINAL","WHEEL_BELL1_FINAL"},
				{"SND_WHEEL_BELL2_FINAL","WHEEL_BELL2_FINAL"},
				{"SND_WHEEL_BELL3_FINAL","WHEEL_BELL3_FINAL"},
				{"SND_WHEEL_BELL4_FINAL","WHEEL_BELL4_FINAL"},
				{"SND_WHEEL_BELL_LOOP","WHEEL_BELL_LOOP"},
				{"SND_WHEEL_BELL_LOOP_END","WHEEL_BELL_LOOP_END"},
				{"SND_WHEEL_CROWD_ANTICIPATION","WHEEL_CROWD_ANTICIPATION"},
				{"SND_WHEEL_CROWD_ANTICIPATION_LONG","WHEEL_CROWD_ANTICIPATION_LONG"},
				{"SND_WHEEL_CROWD_ANTICIPATION_LONG_BIGGEST","WHEEL_CROWD_ANTICIPATION_LONG_BIGGEST"},
				{"SND_WHEEL_LARGE_AWARD_APPLAUSE","WHEEL_LARGE_AWARD_APPLAUSE"},
				{"SND_WHEEL_LIGHTS_INTRO","WHEEL_LIGHTS_INTRO"},
				{"SND_WHEEL_LIGHTS_LOOP","WHEEL_LIGHTS_LOOP"},
				{"SND_WHEEL_MED_AWARD_APPLAUSE","WHEEL_MED_AWARD_APPLAUSE"},
				{"SND_WHEEL_MUSIC_INTRO","WHEEL_MUSIC_INTRO"},
				{"SND_WHEEL_START_BUTTON","WHEEL_START_BUTTON"},
				
				//NEW
				{"SND_10_SPCH_PickAWheelSeeProp","10_SPCH_PickAWheelSeeProp"},
				{"SND_11_SPCH_TouchOneWheelToPutHousesOnProperties","11_SPCH_TouchOneWheelToPutHousesOnProperties"},
				{"SND_12_SPCH_YouKnowWhatTheDeals","12_SPCH_YouKnowWhatTheDeals"},
				{"SND_13_SPCH_LetsBuildSomeHouses","13_SPCH_LetsBuildSomeHouses"},
				{"SND_14_SPCH_ThosePropertiesAreWorthMore","14_SPCH_ThosePropertiesAreWorthMore"},
				{"SND_15_SPCH_SecondChanceWeWillSaveThatOne","15_SPCH_SecondChanceWeWillSaveThatOne"},
				{"SND_16_SPCH_SecondChanceLetsHopeYouDontNeedIt","16_SPCH_SecondChanceLetsHopeYouDontNeedIt"},
				{"SND_17_SPCH_SecondChanceJustInCase","17_SPCH_SecondChanceJustInCase"},
				{"SND_18_SPCH_SecondChanceInCaseYouThinkYouCanDoBetter","18_SPCH_SecondChanceInCaseYouThinkYouCanDoBetter"},
				{"SND_19_SPCH_SecondChanceItsAlwaysGoodToHaveBackup","19_SPCH_SecondChanceItsAlwaysGoodToHaveBackup"},
				{"SND_1_SPCH_ItsTheMonoWheel","1_SPCH_ItsTheMonoWheel"},
				{"SND_20_SPCH_2xOnAllLightBlueBrownWedges","20_SPCH_2xOnAllLightBlueBrownWedges"},
				{"SND_21_SPCH_DoubleAllLightBlueAndBrownPays","21_SPCH_DoubleAllLightBlueAndBrownPays"},
				{"SND_22_SPCH_2xLightBlueAndBrownWheelWedges","22_SPCH_2xLightBlueAndBrownWheelWedges"},
				{"SND_23_SPCH_AllLightBlueAndBrownPropertiesPayDouble","23_SPCH_AllLightBlueAndBrownPropertiesPayDouble"},
				{"SND_24_SPCH_2xHousesOnAllOrangeAndPurpleWedges","24_SPCH_2xHousesOnAllOrangeAndPurpleWedges"},
				{"SND_25_SPCH_DoubleAllOrangeAndPurplePropertyPays","25_SPCH_DoubleAllOrangeAndPurplePropertyPays"},
				{"SND_26_SPCH_2xOrangePurpleWheelWedges","26_SPCH_2xOrangePurpleWheelWedges"},
				{"SND_27_SPCH_AllOrangePurplePropsPayDouble","27_SPCH_AllOrangePurplePropsPayDouble"},
				{"SND_28_SPCH_2xHousesOnAllYellowRedWedges","28_SPCH_2xHousesOnAllYellowRedWedges"},
				{"SND_29_SPCH_DoubleAllYellowRedPropPays","29_SPCH_DoubleAllYellowRedPropPays"},
				{"SND_2_SPCH_LetsPlayTheMonoWheel","2_SPCH_LetsPlayTheMonoWheel"},
				{"SND_30_SPCH_2xAllYellowRedWheelWedges","30_SPCH_2xAllYellowRedWheelWedges"},
				{"SND_31_SPCH_AllYellowRedPropsPayDouble","31_SPCH_AllYellowRedPropsPayDouble"},
				{"SND_32_SPCH_2xHousesDarkBlueGreenWedges","32_SPCH_2xHousesDarkBlueGreenWedges"},
				{"SND_33_SPCH_DoubleAllDarkBlueAndGreen","33_SPCH_DoubleAllDarkBlueAndGreen"},
				{"SND_34_SPCH_2xDarkBlueAndGreenWheelWedges","34_SPCH_2xDarkBlueAndGreenWheelWedges"},
				{"SND_35_SPCH_AllDarkBlueAndGreenPayDouble","35_SPCH_AllDarkBlueAndGreenPayDouble"},
				{"SND_36_SPCH_NowSpinThatWheel","36_SPCH_NowSpinThatWheel"},
				{"SND_37_SPCH_GoAheadGiveThatWheelASpin","37_SPCH_GoAheadGiveThatWheelASpin"},
				{"SND_38_SPCH_PressTheButtonToGetTheWheelSpinning","38_SPCH_PressTheButtonToGetTheWheelSpinning"},
				{"SND_39_SPCH_GoAheadAndGiveHerASpin","39_SPCH_GoAheadAndGiveHerASpin"},
				{"SND_3_SPCH_ItsTimeToPlayMonoWheel","3_SPCH_ItsTimeToPlayMonoWheel"},
				{"SND_40_SPCH_SpinThatWheelLetsSeeWhatYouGot","40_SPCH_SpinThatWheelLetsSeeWhatYouGot"},
				{"SND_41_SPCH_RoundAndRoundSheGoes","41_SPCH_RoundAndRoundSheGoes"},
				{"SND_42_SPCH_WhenTheWheelIsASpinningYoureAWinnin","42_SPCH_WhenTheWheelIsASpinningYoureAWinnin"},
				{"SND_43_SPCH_UpUpAndAround","43_SPCH_UpUpAndAround"},
				{"SND_44_SPCH_SpinBabySpin","44_SPCH_SpinBabySpin"},
				{"SND_45_SPCH_SpinSpinSpinWinWinWin","45_SPCH_SpinSpinSpinWinWinWin"},
				{"SND_46_SPCH_AtlanticAve","46_SPCH_AtlanticAve"},
				{"SND_47_SPCH_BalticAve","47_SPCH_BalticAve"},
				{"SND_48_SPCH_BoardWalk","48_SPCH_BoardWalk"},
				{"SND_49_SPCH_ConnecticutAve","49_SPCH_ConnecticutAve"},
				{"SND_4_SPCH_MonoWheel","4_SPCH_MonoWheel"},
				{"SND_50_SPCH_IllinoisAve","50_SPCH_IllinoisAve"},
				{"SND_51_SPCH_IndianaAve","51_SPCH_IndianaAve"},
				{"SND_52_SPCH_KentuckyAve","52_SPCH_KentuckyAve"},
				{"SND_53_SPCH_MarvinGardens","53_SPCH_MarvinGardens"},
				{"SND_54_SPCH_MediterraneanAve","54_SPCH_MediterraneanAve"},
				{"SND_55_SPCH_NewYorkAve","55_SPCH_NewYorkAve"},
				{"SND_56_SPCH_NorthCarolinaAve","56_SPCH_NorthCarolinaAve"},
				{"SND_57_SPCH_OrientalAve","57_SPCH_OrientalAve"},
				{"SND_58_SPCH_PacificAve","58_SPCH_PacificAve"},
				{"SND_59_SPCH_ParkPlace","59_SPCH_ParkPlace"},
				{"SND_5_SPCH_AnotherSpinMonoWheel","5_SPCH_AnotherSpinMonoWheel"},
				{"SND_60_SPCH_PennsylvaniaAve","60_SPCH_PennsylvaniaAve"},
				{"SND_61_SPCH_SaintCharlesPlace","61_SPCH_SaintCharlesPlace"},
				{"SND_62_SPCH_SaintJamesPlace","62_SPCH_SaintJamesPlace"},
				{"SND_63_SPCH_StateAve","63_SPCH_StateAve"},
				{"SND_64_SPCH_TennesseeAve","64_SPCH_TennesseeAve"},
				{"SND_65_SPCH_VentnoreAve","65_SPCH_VentnoreAve"},
				{"SND_66_SPCH_VirginiaAve","66_SPCH_VirginiaAve"},
				{"SND_67_SPCH_FreeParking","67_SPCH_FreeParking"},
				{"SND_68_SPCH_LetsDoubleThatProperty","68_SPCH_LetsDoubleThatProperty"},
				{"SND_69_SPCH_DoubleWin","69_SPCH_DoubleWin"},
				{"SND_6_SPCH_TimeDealMonoWheel","6_SPCH_TimeDealMonoWheel"},
				{"SND_70_SPCH_NiceTheresAHouseOnThatProperty","70_SPCH_NiceTheresAHouseOnThatProperty"},
				{"SND_71_SPCH_Double","71_SPCH_Double"},
				{"SND_72_SPCH_LuckyYouDoubleWin","72_SPCH_LuckyYouDoubleWin"},
				{"SND_73_SPCH_2ndChanceTakeYourWinAndTryAgain","73_SPCH_2ndChanceTakeYourWinAndTryAgain"},
				{"SND_74_SPCH_2ndChanceYouThinkYouCanDoBetterThenThat","74_SPCH_2ndChanceYouThinkYouCanDoBetterThenThat"},
				{"SND_75_SPCH_2ndChanceWhatToDo","75_SPCH_2ndChanceWhatToDo"},
				{"SND_76_SPCH_2ndChanceWillYouTakeWhatYouGot","76_SPCH_2ndChanceWillYouTakeWhatYouGot"},
				{"SND_77_SPCH_LetsTryThatAgain","77_SPCH_LetsTryThatAgain"},
				{"SND_78_SPCH_OnceMoreToTheWheel","78_SPCH_OnceMoreToTheWheel"},
				{"SND_79_SPCH_IKnowYouCanDoBetter","79_SPCH_IKnowYouCanDoBetter"},
				{"SND_7_SPCH_ItsGoTimeMonoWheel","7_SPCH_ItsGoTimeMonoWheel"},
				{"SND_80_SPCH_ComeOnBigWinIKnowYoureUpThere","80_SPCH_ComeOnBigWinIKnowYoureUpThere"},
				{"SND_81_SPCH_IShowedYouTheDealYoureSpinninTheWheel","81_SPCH_IShowedYouTheDealYoureSpinninTheWheel"},
				{"SND_82_SPCH_AWinInTheHandIsWorthTwoInTheBush","82_SPCH_AWinInTheHandIsWorthTwoInTheBush"},
				{"SND_83_SPCH_IThinkYouveMadeTheRightChoice","83_SPCH_IThinkYouveMadeTheRightChoice"},
				{"SND_84_SPCH_SometimesItsBetterNotToPushYourLuck","84_SPCH_SometimesItsBetterNotToPushYourLuck"},
				{"SND_85_SPCH_LooksLikeYouKnowADealWhenYOuSeeOne","85_SPCH_LooksLikeYouKnowADealWhenYOuSeeOne"},
				{"SND_86_SPCH_WhenYourRightYoureRight","86_SPCH_WhenYourRightYoureRight"},
				{"SND_87_SPCH_NowThatWasAWheelOfAGoodTime","87_SPCH_NowThatWasAWheelOfAGoodTime"},
				{"SND_88_SPCH_MonopolyWheelWhereBigWinsAreJustAroundTheCorner","88_SPCH_MonopolyWheelWhereBigWinsAreJustAroundTheCorner"},
				{"SND_89_SPCH_WithAllThatWinningIHopeYoureNotTooDizzy","89_SPCH_WithAllThatWinningIHopeYoureNotTooDizzy"},
				{"SND_8_SPCH_PickWheelAnyWheel","8_SPCH_PickWheelAnyWheel"},
				{"SND_90_SPCH_WheelingAndDealingItsAllPartOfTheGame","90_SPCH_WheelingAndDealingItsAllPartOfTheGame"},
				{"SND_91_SPCH_ComeBackAroundAnytime","91_SPCH_ComeBackAroundAnytime"},
				{"SND_92_SPCH_FromReelsToWheels","92_SPCH_FromReelsToWheels"},
				{"SND_93_SPCH_YouGotToSpinTheReels","93_SPCH_YouGotToSpinTheReels"},
				{"SND_94_SPCH_MonopolyWheel","94_SPCH_MonopolyWheel"},
				{"SND_95_SPCH_WheelingAndDealingAreJustPartOfTheGame","95_SPCH_WheelingAndDealingAreJustPartOfTheGame"},
				{"SND_96_SPCH_ExcitementAPlenty","96_SPCH_ExcitementAPlenty"},
				{"SND_97_SPCH_BigWinsAwaitAroundEveryCorner","97_SPCH_BigWinsAwaitAroundEveryCorner"},
				{"SND_98_SPCH_VermontAvenue","98_SPCH_VermontAvenue"},
				{"SND_9_SPCH_GoAheadPickWheel","9_SPCH_GoAheadPickWheel"},
				{"SND_en_US_JACKPOT_1a","en_US_JACKPOT_1a"},
				{"SND_en_US_JACKPOT_1b","en_US_JACKPOT_1b"},
				{"SND_en_US_JACKPOT_1c","en_US_JACKPOT_1c"},
				{"SND_en_US_JACKPOT_1d","en_US_JACKPOT_1d"}
			};

			// Each pair becomes one audio AssetData, with the dictionary key as the lookup name
			// and the value as the file to load. The loop covers the whole dictionary, so adding a
			// sound needs only a new pair above plus its GetPhantomSample call.
			foreach ( KeyValuePair<string,object> pair in sounds )
			{
				// The value is typed object, so this cast throws InvalidCastException if a
				// non-string value is ever put in the dictionary.
				string sFileName = (string)pair.Value;

				assetConfig.AddFileToLoad(new AssetData(pair.Key, sFileName, AssetType.Audio));
			}

			#region JSON DATA
			//JSON
			//Table
			assetConfig.AddFileToLoad(new AssetData("MonopolyWheelLuxuryDiamonds96", AssetType.Text));
			// This and its neighbours register three text assets. One is the math table opened by
			// GetMathLoader, one holds the screen coordinates read by GetCoordLoader, and one is
			// the payline configuration parsed into PaylineConfigData. Each name must match its
			// use in InitializeAssets.
			assetConfig.AddFileToLoad(new AssetData( 	"MonopolyWheelUnityScreenCoords",AssetType.Text ) );
			assetConfig.AddFileToLoad(new AssetData( 	"MonopolyLuxuryDiamonds_PaylineConfig", AssetType.Text ) );
			#endregion
			
			#region DO NOT MODIFY ORDER
			
			// As the last statement, this places the fully populated config after every config the
			// base method added.
			assetConfigs.Add(assetConfig);
			
			#endregion
		}
		
		/// <summary>
		/// Turns each registered name into a loaded object and stores it in the public fields.
		/// Every lookup depends on the matching entry from InitAssetConfigs, and the Add calls
		/// depend on the collections made in the constructor. base.InitializeAssets runs before any
		/// of this.
		/// </summary>
		protected override void InitializeAssets()
		{
			base.InitializeAssets();
			
			// Produces 30 frame names from the MrMonClap_ prefix. pAnim_MrMon derives its last
			// index from this array, 30 - 1 = 29, so changing the count here moves that index with
			// it.
			string[] mrMonClapStrings		= AssetMapHelper.CreateStringArrayForAsset("MrMonClap_", 30);
			// Twelve symbol names at indices 0 to 11. Each index becomes the matching entry of
			// pAnims_Symbols, so reordering this array changes which animation sits at each index.
			// For example, index 5 is SymbolF, index 6 is SymbolE and index 11 is BlankSymbol.
			string[] pSymbolStrings			= new string[] { "SymbolWild", "SymbolA", "SymbolB",
															 "SymbolC", "SymbolD", "SymbolF",
															 "SymbolE", "SymbolBBonus", "SymbolCBonus", 
															 "SymbolDBonus", "SymbolEBonus", "BlankSymbol" };

			#region Textures
			
			#region Property Cards

			// The keys are property indices, not board order. The 23 keys cover 0 to 22 once each,
			// and pDict_PropertyCues uses the same keys for spoken names, so index 6 yields both
			// the Atlantic Ave card and the Atlantic Ave speech cue. Dictionary.Add throws on a
			// repeated key, so a new property needs an unused index in both dictionaries.
			pDict_PropertyTitleTextures.Add(0, 	GetPhantomTextureFromJSON("PropertyStatesAve"));
			pDict_PropertyTitleTextures.Add(6,	GetPhantomTextureFromJSON("PropertyAtlanticAve"));
			pDict_PropertyTitleTextures.Add(21,	GetPhantomTextureFromJSON("PropertyBalticAve"));
			pDict_PropertyTitleTextures.Add(8,	GetPhantomTextureFromJSON("PropertyCardBoardWalk"));
			pDict_PropertyTitleTextures.Add(9,	GetPhantomTextureFromJSON("PropertyCardMedAve"));
			pDict_PropertyTitleTextures.Add(15,	GetPhantomTextureFromJSON("PropertyConnAve"));
			pDict_PropertyTitleTextures.Add(10, GetPhantomTextureFromJSON("PropertyIllAve"));
			pDict_PropertyTitleTextures.Add(18, GetPhantomTextureFromJSON("PropertyIndianaAve"));
			pDict_PropertyTitleTextures.Add(3,	GetPhantomTextureFromJSON("PropertyKentAve"));
			pDict_PropertyTitleTextures.Add(13, GetPhantomTextureFromJSON("PropertyMarvinGardens"));
			pDict_PropertyTitleTextures.Add(22, GetPhantomTextureFromJSON("PropertyNewYorkAve"));
			pDict_PropertyTitleTextures.Add(11, GetPhantomTextureFromJSON("PropertyNorthCarolinaAve"));
			pDict_PropertyTitleTextures.Add(2, 	GetPhantomTextureFromJSON("PropertyOrientalAve"));
			pDict_PropertyTitleTextures.Add(4, 	GetPhantomTextureFromJSON("PropertyPacAve"));
			pDict_PropertyTitleTextures.Add(16, GetPhantomTextureFromJSON("PropertyParkPlace"));
			pDict_PropertyTitleTextures.Add(20, GetPhantomTextureFromJSON("PropertyPennAve"));
			pDict_PropertyTitleTextures.Add(17, GetPhantomTextureFromJSON("PropertyStCharles"));
			pDict_PropertyTitleTextures.Add(14, GetPhantomTextureFromJSON("PropertyStJames"));
			pDict_PropertyTitleTextures.Add(5, 	GetPhantomTextureFromJSON("PropertyTennAve"));
			pDict_PropertyTitleTextures.Add(19, GetPhantomTextureFromJSON("PropertyVentnorAve"));
			pDict_PropertyTitleTextures.Add(7, 	GetPhantomTextureFromJSON("PropertyVermontAve"));
			pDict_PropertyTitleTextures.Add(12, GetPhantomTextureFromJSON("PropertyVirginiaAve"));
			// Key 1 is Free Parking. The same texture name is also fetched into
			// pTexture_PropertyFreeParking on its own.
			pDict_PropertyTitleTextures.Add(1, 	GetPhantomTextureFromJSON("PropertyFreeParking"));

			pTexture_PropertyFreeParking = 		GetPhantomTextureFromJSON("PropertyFreeParking");

			#endregion

			// Single textures from the JSON atlas sheets registered in InitAssetConfigs, one field
			// per sheet entry name. A name not present in those sheets leaves its field without a
			// usable texture.
			pTexture_AE_MultiplierHotel = 			GetPhantomTextureFromJSON("AE_MultiplierHotel");
			pTexture_AE_CurvedRotatingCircle = 		GetPhantomTextureFromJSON("AE_CurvedRotatingCircle");
			pTexture_AE_TransReelPlate =			GetPhantomTextureFromJSON("AE_TransReelPlate");
			pTexture_BlackUnderlay = 				GetPhantomTextureFromJSON("BlackUnderlay");
			pTexture_BonusReelPlate = 				GetPhantomTextureFromJSON("BonusReelPlate");
			pTexture_BSReelPlate = 					GetPhantomTextureFromJSON("BSReelPlate");
			pTexture_HelpBkgBlue = 					GetPhantomTextureFromJSON("HelpBkgBlue");
			pTexture_HelpBkgBottom = 				GetPhantomTextureFromJSON("HelpBkgBottom");
			pTexture_HelpBkgSdLeft = 				GetPhantomTextureFromJSON("HelpBkgSdLeft");
			pTexture_HelpBkgSdRight = 				GetPhantomTextureFromJSON("HelpBkgSdRight");
			pTexture_HelpBkgTop = 					GetPhantomTextureFromJSON("HelpBkgTop");
			pTexture_MWBoard = 						GetPhantomTextureFromJSON("MWBoard");
			pTexture_MWBoardGreenOverlay = 			GetPhantomTextureFromJSON("MWBoardGreenOverlay");
			pTexture_PropertyFreeParking = 			GetPhantomTextureFromJSON("PropertyFreeParking");
			pTexture_Streak = 						GetPhantomTextureFromJSON("Streak");
			
			pTexture_BestOptionLeft = 				GetPhantomTextureFromJSON("BestOptionLeft");
			pTexture_BestOptionRight = 				GetPhantomTextureFromJSON("BestOptionRight");
			pTexture_HelpBkgCornerBottomLeft = 		GetPhantomTextureFromJSON("HelpBkgCornerBottomLeft");
			pTexture_HelpBkgCornerBottomRight = 	GetPhantomTextureFromJSON("HelpBkgCornerBottomRight");
			pTexture_HelpBkgCornerTopLeft = 		GetPhantomTextureFromJSON("HelpBkgCornerTopLeft");
			pTexture_HelpBkgCornerTopRight = 		GetPhantomTextureFromJSON("HelpBkgCornerTopRight");
			// Each pick card comes in a normal and a Grey version. There is one pair for the
			// Chance card and one for each of the four colour pairs that key 0 to 3 of
			// pDict_WheelPickEndCues.
			pTexture_PickCard_Chance = 				GetPhantomTextureFromJSON("PickCard_Chance");
			pTexture_PickCard_ChanceGrey = 			GetPhantomTextureFromJSON("PickCard_ChanceGrey");
			pTexture_PickCard_DarkBlueGreen = 		GetPhantomTextureFromJSON("PickCard_DarkBlueGreen");
			pTexture_PickCard_DarkBlueGreenGrey = 	GetPhantomTextureFromJSON("PickCard_DarkBlueGreenGrey");
			pTexture_PickCard_LightBlueBrown = 		GetPhantomTextureFromJSON("PickCard_LightBlueBrown");
			pTexture_PickCard_LightBlueBrownGrey = 	GetPhantomTextureFromJSON("PickCard_LightBlueBrownGrey");
			pTexture_PickCard_OrangePurple = 		GetPhantomTextureFromJSON("PickCard_OrangePurple");
			pTexture_PickCard_OrangePurpleGrey = 	GetPhantomTextureFromJSON("PickCard_OrangePurpleGrey");
			pTexture_PickCard_Yellowred = 			GetPhantomTextureFromJSON("PickCard_Yellowred");
			pTexture_PickCard_YellowredGrey = 		GetPhantomTextureFromJSON("PickCard_YellowredGrey");
			pTexture_PressButtonText = 				GetPhantomTextureFromJSON("PressButtonText");
			pTexture_PropertyBase = 				GetPhantomTextureFromJSON("PropertyBase");
			pTexture_SmallWheel = 					GetPhantomTextureFromJSON("SmallWheel");
			pTexture_SmallWheelGlow = 				GetPhantomTextureFromJSON("SmallWheelGlow");
			pTexture_AE_PickWheel = 					GetPhantomTextureFromJSON("AE_PickWheel");
			pTexture_AE_PickWheelGlow = 					GetPhantomTextureFromJSON("AE_PickWheelGlow");
			
			pTexture_spin_button =					GetPhantomTextureFromJSON("spin_button");
			pTexture_SpinButton01 = 				GetPhantomTextureFromJSON("SpinButton01");
			pTexture_SpinButton02 = 				GetPhantomTextureFromJSON("SpinButton02");
			pTexture_Wheel = 						GetPhantomTextureFromJSON("Wheel");
			pTexture_WheelPointer = 				GetPhantomTextureFromJSON("WheelPointer");
			pTexture_AE_CurvedRotatingCircle = 		GetPhantomTextureFromJSON("AE_CurvedRotatingCircle");
			pTexture_SymbolDim = 					GetPhantomTextureFromJSON("SymbolDimmer");

			// Both tile maps are built from name arrays. The symbol animations below address the
			// symbol map by the same index as pSymbolStrings.
			PhantomTileMap pTileMap_Symbols = 				GetPhantomTileMap(pSymbolStrings);
			PhantomTileMap pTileMap_MrMonClap = 			GetPhantomTileMap(mrMonClapStrings);

			// Uses the clap map for both map arguments and passes 0, 0 and
			// mrMonClapStrings.Length-1, which is 29. The value follows the array built at the top
			// of the method.
			pAnim_MrMon = new AnimatingTileMap(pTileMap_MrMonClap, pTileMap_MrMonClap, 0, 0, mrMonClapStrings.Length-1, 16.0f, false, 0.0f, 0, 0);

			// One AnimatingTileMap per symbol name, sized from the array so the two always have
			// the same length.
			pAnims_Symbols = new AnimatingTileMap[pSymbolStrings.Length];
			for(int i = 0; i < pSymbolStrings.Length; i++)
			{
				// Passing i in all three index positions ties entry i to tile index i alone. For i
				// = 7 that is SymbolBBonus. The map, rate and remaining arguments are the same for
				// every symbol.
				pAnims_Symbols[i] = new AnimatingTileMap(pTileMap_Symbols, pTileMap_Symbols, i, i, i, 16.0f, false, 0.0f, 0, 0);
			}

			#endregion
			
			#region Particles
			
			// Names match the particle entries registered in InitAssetConfigs, including
			// JackpotSparkTwo, which comes from the JackpotSpark source.
			pParticle_JackpotSpark		 			= GetNewParticleSystem("JackpotSpark");
			pParticle_JackpotSparkTwo		 		= GetNewParticleSystem("JackpotSparkTwo");
			pParticle_BigWinMoneyFall 				= GetNewParticleSystem("BigWinMoneyFall");
			pParticle_MWRevealBurst					= GetNewParticleSystem("MWRevealBurst");
			
			// Only the three property highlight systems get ActivateFullOffset and
			// ActivateNewStyleClipping, each right after creation. The other four particle systems
			// fetched here get neither call.
			pParticle_PropertyHighlightFreeParking	= GetNewParticleSystem("PropertyHighlightFreeParking");
			pParticle_PropertyHighlightFreeParking.ActivateFullOffset();
			pParticle_PropertyHighlightFreeParking.ActivateNewStyleClipping();

			pParticle_PropertyHighlightHor			= GetNewParticleSystem("PropertyHighlightHor");
			pParticle_PropertyHighlightHor.ActivateFullOffset();
			pParticle_PropertyHighlightHor.ActivateNewStyleClipping();

			pParticle_PropertyHighlightVert			= GetNewParticleSystem("PropertyHighlightVert");
			pParticle_PropertyHighlightVert.ActivateFullOffset();
			pParticle_PropertyHighlightVert.ActivateNewStyleClipping();
			
			#endregion
			
			#region AE Comps

			// Fetches each composition by the exact name registered in InitAssetConfigs and keeps
			// it in the field of the matching name.
			pAEComp_BigWin_MWJackpotMeter_AECompData = 				GetAeComposition("BigWin_MWJackpotMeter_AECompData");
			
			pAEComp_Bkg_BaseReelPLate_AECompData = 					GetAeComposition("Bkg_BaseReelPLate_AECompData");
			pAEComp_Bkg_BonusReelPlate_AECompData = 				GetAeComposition("Bkg_BonusReelPlate_AECompData");
			pAEComp_BonusReelPlate_AECompData = 					GetAeComposition("BonusReelPlate_AECompData");
			pAEComp_BonusTransition_Transition_AECompData = 		GetAeComposition("BonusTransition_Transition_AECompData");
			pAEComp_Bonus_GreenOverlayFadeIn_AECompData = 			GetAeComposition("Bonus_GreenOverlayFadeIn_AECompData");
			pAEComp_Bonus_MWBoard_AECompData = 						GetAeComposition("Bonus_MWBoard_AECompData");
			pAEComp_Bonus_PickWheel_AECompData = 					GetAeComposition("Bonus_PickWheel_AECompData");
			
			pAEComp_Bonus_PressToSpinWheelAECompData_AECompData = 	GetAeComposition("Bonus_PressToSpinWheelAECompData_AECompData");
			// Four compositions are set to loop here: press-to-spin, ScottyTheDog, the
			// second-chance pick glow and the wheel glow. The others get no SetLoopFlag call in
			// this method.
			pAEComp_Bonus_PressToSpinWheelAECompData_AECompData.SetLoopFlag(true);
			
			pAEComp_Bonus_ScottyTheDog_AECompData = 				GetAeComposition("Bonus_ScottyTheDog_AECompData");
			pAEComp_Bonus_ScottyTheDog_AECompData.SetLoopFlag(true);
			
			pAEComp_Bonus_SecondChancePickGlow_AECompData = 		GetAeComposition("Bonus_SecondChancePickGlow_AECompData");
			pAEComp_Bonus_SecondChancePickGlow_AECompData.SetLoopFlag(true);
			
			pAEComp_Bonus_WheelBonusDropIn_AECompData = 			GetAeComposition("Bonus_WheelBonusDropIn_AECompData");
			
			pAEComp_Bonus_WheelGlow_AECompData = 					GetAeComposition("Bonus_WheelGlow_AECompData");
			pAEComp_Bonus_WheelGlow_AECompData.SetLoopFlag(true);
			
			pAEComp_Bonus_WheelToCardTrans_AECompData = 			GetAeComposition("Bonus_WheelToCardTrans_AECompData");

			pAEComp_ReelFrame_AECompData =	 						GetAeComposition("Reelframe_AECompData");

			// Four pages. Indices 0, 1 and 2 hold Help1 to Help3, and index 3 holds Help5.
			pAEComps_HelpPages = new AnimatingAEComposition[4];
			pAEComps_HelpPages[0] =	 								GetAeComposition("Help_Help1_AECompData");
			pAEComps_HelpPages[1] =	 								GetAeComposition("Help_Help2_AECompData");
			pAEComps_HelpPages[2] =	 								GetAeComposition("Help_Help3_AECompData");
			pAEComps_HelpPages[3] =	 								GetAeComposition("Help_Help5_AECompData");

			#endregion

			#region Reel Textures & AECOMPS

			// SetListOfSeamOptions must run before GetListOfSeamsOptions reads the result. It
			// receives this map's GetPhantomTextureFromJSON as a delegate, so the loader looks the
			// seam textures up through the same atlas sheets as every other texture here.
			pMechanicalLoader.SetListOfSeamOptions(GetPhantomTextureFromJSON, "Seam0", string.Empty, 8);
			pList_SeamOptions = pMechanicalLoader.GetListOfSeamsOptions();
			// Uses the same "Reel" prefix and "_Reelstop" suffix as the
			// AddAecompFilesToBeLoadedToAssetBundle call in InitAssetConfigs, so both sides work
			// from the same composition names. Changing one string means changing both. The
			// returned jagged array replaces the one made in the constructor.
			pAEComps_ReelOverlays = pMechanicalLoader.GetMechOverlays(GetAeComposition, "Reel", "_Reelstop");

			#endregion

			#region SOUNDS
			// Single samples, each fetched by its SND_ key from the sound dictionary in
			// InitAssetConfigs.
			pSample_2X_MULT =  			GetPhantomSample("SND_2X_MULT");
			pSample_3X_MULT_1 = 		GetPhantomSample("SND_3X_MULT_1");
			pSample_3X_MULT_2 = 		GetPhantomSample("SND_3X_MULT_2");
			pSample_3X_MULT_3 =			GetPhantomSample("SND_3X_MULT_3");
			pSample_BANGUP7_JACKPOT_END = GetPhantomSample("SND_BANGUP7_JACKPOT_END");
			pSample_BANGUP7_JACKPOT_LOOP =	GetPhantomSample("SND_BANGUP7_JACKPOT_LOOP");
			pSample_BILLIN3 = 				GetPhantomSample("SND_BILLIN3");
			
			// Six slots, each filled by its own GetPhantomSample call on the same SND_BOARD_AWARD
			// key.
			pSamples_Board_Awards = new PhantomSample[6];
			for(int i = 0; i < pSamples_Board_Awards.Length; i++)
			{
				pSamples_Board_Awards[i] = 	GetPhantomSample("SND_BOARD_AWARD");	
			}

			pSample_BONUS_BANGUP_INTRO = 	GetPhantomSample("SND_BONUS_BANGUP_INTRO");
			pSample_BONUS_BANGUP_LOOP = 	GetPhantomSample("SND_BONUS_BANGUP_LOOP");
			pSample_BONUS_INTRO_LOOP_FOR_PICKING =	GetPhantomSample("SND_BONUS_INTRO_LOOP_FOR_PICKING");
			pSample_bonus_lvl_3 =			GetPhantomSample("SND_bonus_lvl_3");
			pSample_BONUS_MUSIC =			GetPhantomSample("SND_BONUS_MUSIC");
			pSample_BONUS_MUSIC_END = 		GetPhantomSample("SND_BONUS_MUSIC_END");
			pSample_Intro = 				GetPhantomSample("SND_BONUS_MUSIC_END");
			pSample_BONUS_TRIGGER1 =		GetPhantomSample("SND_BONUS_TRIGGER1");
			pSample_BONUS_TRIGGER2 =		GetPhantomSample("SND_BONUS_TRIGGER2");
			pSample_BONUS_TRIGGER3 =		GetPhantomSample("SND_BONUS_TRIGGER3");
			pSample_BONUS_TRIGGERED =		GetPhantomSample("SND_BONUS_TRIGGERED");
			pSample_BONUS_TRIG_TOPBOX_ANIM =	GetPhantomSample("SND_BONUS_TRIG_TOPBOX_ANIM");
			
			pSample_BUTTON_FORWARD =		GetPhantomSample("SND_BUTTON_FORWARD");
			pSample_CHANCE_2ND_PICK =		GetPhantomSample("SND_CHANCE_2ND_PICK");
			pSample_CHANCE_2nd_PICK_APPEAR =	GetPhantomSample("SND_CHANCE_2nd_PICK_APPEAR");
			pSample_CHIME10_Single = 		GetPhantomSample("SND_CHIME10_Single");
			pSample_CHIME12 = 				GetPhantomSample("SND_CHIME12");
			pSample_DOG_BARK = 				GetPhantomSample("SND_DOG_BARK");
			pSample_HELPBUT = 				GetPhantomSample("SND_HELPBUT");
			pSample_HELPEND = 				GetPhantomSample("SND_HELPEND");
			pSample_Monopoly3D_Music_v2_INTRO =		GetPhantomSample("SND_Monopoly3D_Music_v2_INTRO");
			pSample_Monopoly3D_Music_v2_LOOP =		GetPhantomSample("SND_Monopoly3D_Music_v2_LOOP");
			pSample_PICK_AWARD = 			GetPhantomSample("SND_PICK_AWARD");
			pSample_SIGSFX16 = 				GetPhantomSample("SND_SIGSFX16");
			pSample_SndEvtBangupFastLoop40 = 	GetPhantomSample("SND_SndEvtBangupFastLoop40");
			pSample_TAKEWIN_BUTTON =		GetPhantomSample("SND_TAKEWIN_BUTTON");

			pSample_TALLY_MULT_AWARD =		GetPhantomSample("SND_TALLY_MULT_AWARD");
			pSample_UTILITY_BANGUP_END =	GetPhantomSample("SND_UTILITY_BANGUP_END");
			pSample_WHEEL_AWARD_HIGH =		GetPhantomSample("SND_WHEEL_AWARD_HIGH");
			pSample_WHEEL_AWARD_LOW =		GetPhantomSample("SND_WHEEL_AWARD_LOW");
			pSample_WHEEL_AWARD_MED =		GetPhantomSample("SND_WHEEL_AWARD_MED");
			pSample_WHEEL_BELL =			GetPhantomSample("SND_WHEEL_BELL");
			pSample_WHEEL_BELL1_FINAL = 	GetPhantomSample("SND_WHEEL_BELL1_FINAL");
			pSample_WHEEL_BELL2_FINAL = 	GetPhantomSample("SND_WHEEL_BELL2_FINAL");
			pSample_WHEEL_BELL3_FINAL = 	GetPhantomSample("SND_WHEEL_BELL3_FINAL");
			pSample_WHEEL_BELL4_FINAL =		GetPhantomSample("SND_WHEEL_BELL4_FINAL");
			pSample_WHEEL_BELL_LOOP =		GetPhantomSample("SND_WHEEL_BELL_LOOP");
			pSample_WHEEL_BELL_LOOP_END = 	GetPhantomSample("SND_WHEEL_BELL_LOOP_END");
			pSample_WHEEL_CROWD_ANTICIPATION =		GetPhantomSample("SND_WHEEL_CROWD_ANTICIPATION");
			pSample_WHEEL_CROWD_ANTICIPATION_LONG =	GetPhantomSample("SND_WHEEL_CROWD_ANTICIPATION_LONG");
			pSample_WHEEL_CROWD_ANTICIPATION_LONG_BIGGEST =	GetPhantomSample("SND_WHEEL_CROWD_ANTICIPATION_LONG_BIGGEST");
			pSample_WHEEL_LARGE_AWARD_APPLAUSE =	GetPhantomSample("SND_WHEEL_LARGE_AWARD_APPLAUSE");
			pSample_WHEEL_LIGHTS_INTRO =	GetPhantomSample("SND_WHEEL_LIGHTS_INTRO");
			pSample_WHEEL_LIGHTS_LOOP =		GetPhantomSample("SND_WHEEL_LIGHTS_LOOP");
			pSample_WHEEL_MED_AWARD_APPLAUSE =		GetPhantomSample("SND_WHEEL_MED_AWARD_APPLAUSE");
			pSample_WHEEL_MUSIC_INTRO = 	GetPhantomSample("SND_WHEEL_MUSIC_INTRO");
			pSample_WHEEL_START_BUTTON =	GetPhantomSample("SND_WHEEL_START_BUTTON");
			
			// Speech cues are fetched in the order the sound dictionary lists them, so a group's
			// list index does not always follow the number in the file name. pList_PickAWheelCues
			// ends up holding cues 10, 11, 12, 13 and 14, then cue 8 at index 5 and cue 9 at index
			// 6.
			pList_PickAWheelCues.Add(		GetPhantomSample("SND_10_SPCH_PickAWheelSeeProp"));
			pList_PickAWheelCues.Add(		GetPhantomSample("SND_11_SPCH_TouchOneWheelToPutHousesOnProperties"));
			pList_PickAWheelCues.Add(		GetPhantomSample("SND_12_SPCH_YouKnowWhatTheDeals"));
			pList_PickAWheelCues.Add(		GetPhantomSample("SND_13_SPCH_LetsBuildSomeHouses"));
			pList_PickAWheelCues.Add(		GetPhantomSample("SND_14_SPCH_ThosePropertiesAreWorthMore"));
			
			// Key 4 receives the five second-choice cues, 15 to 19. The key already exists from
			// the constructor, so the indexer returns that list instead of throwing.
			pDict_WheelPickEndCues[ 4 ].Add(GetPhantomSample("SND_15_SPCH_SecondChanceWeWillSaveThatOne"));
			pDict_WheelPickEndCues[ 4 ].Add(GetPhantomSample("SND_16_SPCH_SecondChanceLetsHopeYouDontNeedIt"));
			pDict_WheelPickEndCues[ 4 ].Add(GetPhantomSample("SND_17_SPCH_SecondChanceJustInCase"));
			pDict_WheelPickEndCues[ 4 ].Add(GetPhantomSample("SND_18_SPCH_SecondChanceInCaseYouThinkYouCanDoBetter"));
			pDict_WheelPickEndCues[ 4 ].Add(GetPhantomSample("SND_19_SPCH_SecondChanceItsAlwaysGoodToHaveBackup"));

			// pList_IntroCues is built from cues numbered 1 to 7, spread through this section. It
			// ends with seven entries in ascending file-number order, with cue 1 at index 0.
			pList_IntroCues.Add(			GetPhantomSample("SND_1_SPCH_ItsTheMonoWheel"));
			
			// Wheel key 1 gets the LightBlueBrown cues 20 to 23, key 2 the OrangePurple cues 24 to
			// 27, key 3 the YellowRed cues 28 to 31 and key 0 the DarkBlueGreen cues 32 to 35. The
			// key 3 cues arrive in two pairs, with intro cue 2 fetched between them.
			pDict_WheelPickEndCues[ 1 ].Add(GetPhantomSample("SND_20_SPCH_2xOnAllLightBlueBrownWedges"));
			pDict_WheelPickEndCues[ 1 ].Add(GetPhantomSample("SND_21_SPCH_DoubleAllLightBlueAndBrownPays"));
			pDict_WheelPickEndCues[ 1 ].Add(GetPhantomSample("SND_22_SPCH_2xLightBlueAndBrownWheelWedges"));
			pDict_WheelPickEndCues[ 1 ].Add(GetPhantomSample("SND_23_SPCH_AllLightBlueAndBrownPropertiesPayDouble"));
			
			pDict_WheelPickEndCues[ 2 ].Add(GetPhantomSample("SND_24_SPCH_2xHousesOnAllOrangeAndPurpleWedges"));
			pDict_WheelPickEndCues[ 2 ].Add(GetPhantomSample("SND_25_SPCH_DoubleAllOrangeAndPurplePropertyPays"));
			pDict_WheelPickEndCues[ 2 ].Add(GetPhantomSample("SND_26_SPCH_2xOrangePurpleWheelWedges"));
			pDict_WheelPickEndCues[ 2 ].Add(GetPhantomSample("SND_27_SPCH_AllOrangePurplePropsPayDouble"));
			
			pDict_WheelPickEndCues[ 3 ].Add(GetPhantomSample("SND_28_SPCH_2xHousesOnAllYellowRedWedges"));
			pDict_WheelPickEndCues[ 3 ].Add(GetPhantomSample("SND_29_SPCH_DoubleAllYellowRedPropPays"));
			
			pList_IntroCues.Add(			GetPhantomSample("SND_2_SPCH_LetsPlayTheMonoWheel"));
			
			pDict_WheelPickEndCues[ 3 ].Add(GetPhantomSample("SND_30_SPCH_2xAllYellowRedWheelWedges"));
			pDict_WheelPickEndCues[ 3 ].Add(GetPhantomSample("SND_31_SPCH_AllYellowRedPropsPayDouble"));
			
			pDict_WheelPickEndCues[ 0 ].Add(GetPhantomSample("SND_32_SPCH_2xHousesDarkBlueGreenWedges"));
			pDict_WheelPickEndCues[ 0 ].Add(GetPhantomSample("SND_33_SPCH_DoubleAllDarkBlueAndGreen"));
			pDict_WheelPickEndCues[ 0 ].Add(GetPhantomSample("SND_34_SPCH_2xDarkBlueAndGreenWheelWedges"));
			pDict_WheelPickEndCues[ 0 ].Add(GetPhantomSample("SND_35_SPCH_AllDarkBlueAndGreenPayDouble"));
			
			// pList_SpinThatWheelCues gets cues 36 to 40 and pList_SpinStartedCues gets 41 to 45,
			// five each. Cue 40 is appended after intro cue 3 but still lands at index 4.
			pList_SpinThatWheelCues.Add(	GetPhantomSample("SND_36_SPCH_NowSpinThatWheel"));
			pList_SpinThatWheelCues.Add(	GetPhantomSample("SND_37_SPCH_GoAheadGiveThatWheelASpin"));
			pList_SpinThatWheelCues.Add(	GetPhantomSample("SND_38_SPCH_PressTheButtonToGetTheWheelSpinning"));
			pList_SpinThatWheelCues.Add(	GetPhantomSample("SND_39_SPCH_GoAheadAndGiveHerASpin"));
			
			pList_IntroCues.Add(			GetPhantomSample("SND_3_SPCH_ItsTimeToPlayMonoWheel"));
			
			pList_SpinThatWheelCues.Add(	GetPhantomSample("SND_40_SPCH_SpinThatWheelLetsSeeWhatYouGot"));
			pList_SpinStartedCues.Add(		GetPhantomSample("SND_41_SPCH_RoundAndRoundSheGoes"));
			pList_SpinStartedCues.Add(		GetPhantomSample("SND_42_SPCH_WhenTheWheelIsASpinningYoureAWinnin"));
			pList_SpinStartedCues.Add(		GetPhantomSample("SND_43_SPCH_UpUpAndAround"));
			pList_SpinStartedCues.Add(		GetPhantomSample("SND_44_SPCH_SpinBabySpin"));
			pList_SpinStartedCues.Add(		GetPhantomSample("SND_45_SPCH_SpinSpinSpinWinWinWin"));
			
			// Property speech uses the same 0 to 22 keys as pDict_PropertyTitleTextures. All 23
			// keys are added by the end of the method, key 7 last, and a repeated key would make
			// Add throw ArgumentException.
			pDict_PropertyCues.Add( 6, 		GetPhantomSample("SND_46_SPCH_AtlanticAve"));
			pDict_PropertyCues.Add( 21, 	GetPhantomSample("SND_47_SPCH_BalticAve"));
			pDict_PropertyCues.Add( 8, 		GetPhantomSample("SND_48_SPCH_BoardWalk"));
			pDict_PropertyCues.Add( 15, 	GetPhantomSample("SND_49_SPCH_ConnecticutAve"));
			
			pList_IntroCues.Add(			GetPhantomSample("SND_4_SPCH_MonoWheel"));
			
			pDict_PropertyCues.Add( 10, 	GetPhantomSample("SND_50_SPCH_IllinoisAve"));
			pDict_PropertyCues.Add( 18, 	GetPhantomSample("SND_51_SPCH_IndianaAve"));
			pDict_PropertyCues.Add( 3, 		GetPhantomSample("SND_52_SPCH_KentuckyAve"));
			pDict_PropertyCues.Add( 13, 	GetPhantomSample("SND_53_SPCH_MarvinGardens"));
			pDict_PropertyCues.Add( 9, 		GetPhantomSample("SND_54_SPCH_MediterraneanAve"));
			pDict_PropertyCues.Add( 22, 	GetPhantomSample("SND_55_SPCH_NewYorkAve"));
			pDict_PropertyCues.Add( 11, 	GetPhantomSample("SND_56_SPCH_NorthCarolinaAve"));
			pDict_PropertyCues.Add( 2, 		GetPhantomSample("SND_57_SPCH_OrientalAve"));
			pDict_PropertyCues.Add( 4, 		GetPhantomSample("SND_58_SPCH_PacificAve"));
			pDict_PropertyCues.Add( 16, 	GetPhantomSample("SND_59_SPCH_ParkPlace"));
			
			pList_IntroCues.Add(			GetPhantomSample("SND_5_SPCH_AnotherSpinMonoWheel"));
			
			pDict_PropertyCues.Add( 20, 	GetPhantomSample("SND_60_SPCH_PennsylvaniaAve"));
			pDict_PropertyCues.Add( 17, 	GetPhantomSample("SND_61_SPCH_SaintCharlesPlace"));
			pDict_PropertyCues.Add( 14, 	GetPhantomSample("SND_62_SPCH_SaintJamesPlace"));
			pDict_PropertyCues.Add( 0, 		GetPhantomSample("SND_63_SPCH_StateAve"));
			pDict_PropertyCues.Add( 5, 		GetPhantomSample("SND_64_SPCH_TennesseeAve"));
			pDict_PropertyCues.Add( 19, 	GetPhantomSample("SND_65_SPCH_VentnoreAve"));
			pDict_PropertyCues.Add( 12, 	GetPhantomSample("SND_66_SPCH_VirginiaAve"));
			pDict_PropertyCues.Add( 1, 		GetPhantomSample("SND_67_SPCH_FreeParking"));
			
			// pList_DoubleAwardCues collects cues 68 to 72, five in all. Intro cue 6 is fetched
			// between the second and third of them but goes to its own list.
			pList_DoubleAwardCues.Add(		GetPhantomSample("SND_68_SPCH_LetsDoubleThatProperty"));
			pList_DoubleAwardCues.Add(		GetPhantomSample("SND_69_SPCH_DoubleWin"));
			
			pList_IntroCues.Add(			GetPhantomSample("SND_6_SPCH_TimeDealMonoWheel"));
			
			pList_DoubleAwardCues.Add(		GetPhantomSample("SND_70_SPCH_NiceTheresAHouseOnThatProperty"));
			pList_DoubleAwardCues.Add(		GetPhantomSample("SND_71_SPCH_Double"));
			pList_DoubleAwardCues.Add(		GetPhantomSample("SND_72_SPCH_LuckyYouDoubleWin"));
			
			// Cues 73 to 76 go into a plain list of four, with no key.
			pList_SecondChanceWaitCues.Add(	GetPhantomSample("SND_73_SPCH_2ndChanceTakeYourWinAndTryAgain"));
			pList_SecondChanceWaitCues.Add(	GetPhantomSample("SND_74_SPCH_2ndChanceYouThinkYouCanDoBetterThenThat"));
			pList_SecondChanceWaitCues.Add(	GetPhantomSample("SND_75_SPCH_2ndChanceWhatToDo"));
			pList_SecondChanceWaitCues.Add(	GetPhantomSample("SND_76_SPCH_2ndChanceWillYouTakeWhatYouGot"));
			
			// The true list gets cues 77 to 81 and the false list 82 to 86. Which list applies
			// depends on the bool a caller uses to index the dictionary.
			pDict_SecondChancePickCues[ true ].Add(GetPhantomSample("SND_77_SPCH_LetsTryThatAgain"));
			pDict_SecondChancePickCues[ true ].Add(GetPhantomSample("SND_78_SPCH_OnceMoreToTheWheel"));
			pDict_SecondChancePickCues[ true ].Add(GetPhantomSample("SND_79_SPCH_IKnowYouCanDoBetter"));

			pList_IntroCues.Add(			GetPhantomSample("SND_7_SPCH_ItsGoTimeMonoWheel"));
			
			pDict_SecondChancePickCues[ true ].Add(GetPhantomSample("SND_80_SPCH_ComeOnBigWinIKnowYoureUpThere"));
			pDict_SecondChancePickCues[ true ].Add(GetPhantomSample("SND_81_SPCH_IShowedYouTheDealYoureSpinninTheWheel"));
			
			pDict_SecondChancePickCues[ false ].Add(GetPhantomSample("SND_82_SPCH_AWinInTheHandIsWorthTwoInTheBush"));
			pDict_SecondChancePickCues[ false ].Add(GetPhantomSample("SND_83_SPCH_IThinkYouveMadeTheRightChoice"));
			pDict_SecondChancePickCues[ false ].Add(GetPhantomSample("SND_84_SPCH_SometimesItsBetterNotToPushYourLuck"));
			pDict_SecondChancePickCues[ false ].Add(GetPhantomSample("SND_85_SPCH_LooksLikeYouKnowADealWhenYOuSeeOne"));
			pDict_SecondChancePickCues[ false ].Add(GetPhantomSample("SND_86_SPCH_WhenYourRightYoureRight"));
			
			// pList_OutroCues ends with cues 87 to 97, eleven entries in file-number order. Cue 8
			// for the pick-a-wheel list is fetched after the third of them.
			pList_OutroCues.Add(			GetPhantomSample("SND_87_SPCH_NowThatWasAWheelOfAGoodTime"));
			pList_OutroCues.Add(			GetPhantomSample("SND_88_SPCH_MonopolyWheelWhereBigWinsAreJustAroundTheCorner"));
			pList_OutroCues.Add(			GetPhantomSample("SND_89_SPCH_WithAllThatWinningIHopeYoureNotTooDizzy"));
			
			pList_PickAWheelCues.Add(		GetPhantomSample("SND_8_SPCH_PickWheelAnyWheel"));
			
			pList_OutroCues.Add(			GetPhantomSample("SND_90_SPCH_WheelingAndDealingItsAllPartOfTheGame"));
			pList_OutroCues.Add(			GetPhantomSample("SND_91_SPCH_ComeBackAroundAnytime"));
			pList_OutroCues.Add(			GetPhantomSample("SND_92_SPCH_FromReelsToWheels"));
			pList_OutroCues.Add(			GetPhantomSample("SND_93_SPCH_YouGotToSpinTheReels"));
			pList_OutroCues.Add(			GetPhantomSample("SND_94_SPCH_MonopolyWheel"));
			pList_OutroCues.Add(			GetPhantomSample("SND_95_SPCH_WheelingAndDealingAreJustPartOfTheGame"));
			pList_OutroCues.Add(			GetPhantomSample("SND_96_SPCH_ExcitementAPlenty"));
			pList_OutroCues.Add(			GetPhantomSample("SND_97_SPCH_BigWinsAwaitAroundEveryCorner"));
			
			// Vermont Avenue at key 7 completes pDict_PropertyCues. Its card texture already sits
			// under key 7 in pDict_PropertyTitleTextures.
			pDict_PropertyCues.Add( 7, 		GetPhantomSample("SND_98_SPCH_VermontAvenue"));
			
			pList_PickAWheelCues.Add(		GetPhantomSample("SND_9_SPCH_GoAheadPickWheel"));
			
			// Jackpot speech samples, kept as four separate fields rather than in a list.
			pSample_en_US_JACKPOT_1a =		GetPhantomSample("SND_en_US_JACKPOT_1a");
			pSample_en_US_JACKPOT_1b =		GetPhantomSample("SND_en_US_JACKPOT_1b");
			pSample_en_US_JACKPOT_1c =		GetPhantomSample("SND_en_US_JACKPOT_1c");
			pSample_en_US_JACKPOT_1d =		GetPhantomSample("SND_en_US_JACKPOT_1d");

			#endregion
			
			#region Misc

			// Both fonts come from the Fonts1 sheet and are told apart only by the prefix string
			// passed as the second argument.
			pFont_JackpotMeter = GetPhantomFont("Fonts1", "JackpotMeterFont_");
			pFont_PropertyCard = GetPhantomFont("Fonts1", "PropertyCardFont_");
			// The coordinate loader and math loader read the text assets registered in
			// InitAssetConfigs under these exact names.
			pCoords					 = 	GetCoordLoader("MonopolyWheelUnityScreenCoords");
			pMaths		 			 = 	GetMathLoader("MonopolyWheelLuxuryDiamonds96", false, false);
			// The .text content of the loaded asset goes straight to the PaylineConfigData
			// constructor, so the payline data is parsed during this method rather than on first
			// use.
			pPaylineConfigs 		 =  new PaylineConfigData(GetTextAsset("MonopolyLuxuryDiamonds_PaylineConfig").text);
			
			#endregion
		}
			
		/// <summary>
		/// Starts as an empty list and is replaced in InitializeAssets by the list
		/// pMechanicalLoader returns. Reading it earlier gives no seams.
		/// </summary>
		public PhantomArrayList<PhantomTexture> pList_SeamOptions = new PhantomArrayList<PhantomTexture>();
		/// <summary>
		/// In C#, field initializers run before the base constructor, so this loader exists before
		/// either override touches it. InitAssetConfigs uses it to register reel-stop compositions,
		/// and InitializeAssets uses it to fetch those compositions and the seam textures.
		/// </summary>
		private MechanicalReelLoader pMechanicalLoader = new MechanicalReelLoader(3, 22);

		#region Property Card Stuff

		/// <summary>
		/// Maps property index to its card-title texture. pDict_PropertyCues holds the speech for
		/// the same keys.
		/// </summary>
		public Dictionary<int, PhantomTexture> 	pDict_PropertyTitleTextures;

		#endregion

		#region Textures

		public PhantomTexture						pTexture_AE_TransReelPlate;

		public PhantomTexture						pTexture_AE_MultiplierHotel;
		public PhantomTexture						pTexture_SymbolDim;
		public PhantomTexture						pTexture_BlackUnderlay;
		public PhantomTexture						pTexture_BonusReelPlate;
		public PhantomTexture						pTexture_BSReelPlate;
		public PhantomTexture						pTexture_HelpBkgBlue;
		public PhantomTexture						pTexture_HelpBkgBottom;
		public PhantomTexture						pTexture_HelpBkgSdLeft;
		public PhantomTexture						pTexture_HelpBkgSdRight;
		public PhantomTexture						pTexture_HelpBkgTop;
		public PhantomTexture						pTexture_MWBoard;
		public PhantomTexture						pTexture_MWBoardGreenOverlay;
		public PhantomTexture						pTexture_PropertyFreeParking;
		public PhantomTexture						pTexture_Streak;
		
		public PhantomTexture						pTexture_BestOptionLeft;
		public PhantomTexture						pTexture_BestOptionRight;
		public PhantomTexture						pTexture_HelpBkgCornerBottomLeft;
		public PhantomTexture						pTexture_HelpBkgCornerBottomRight;
		public PhantomTexture						pTexture_HelpBkgCornerTopLeft;
		public PhantomTexture						pTexture_HelpBkgCornerTopRight;
		public PhantomTexture						pTexture_PickCard_Chance;
		public PhantomTexture						pTexture_PickCard_ChanceGrey;
		public PhantomTexture						pTexture_PickCard_DarkBlueGreen;
		public PhantomTexture						pTexture_PickCard_DarkBlueGreenGrey;
		public PhantomTexture						pTexture_PickCard_LightBlueBrown;
		public PhantomTexture						pTexture_PickCard_LightBlueBrownGrey;
		public PhantomTexture						pTexture_PickCard_OrangePurple;
		public PhantomTexture						pTexture_PickCard_OrangePurpleGrey;
		public PhantomTexture						pTexture_PickCard_Yellowred;
		public PhantomTexture						pTexture_PickCard_YellowredGrey;
		public PhantomTexture						pTexture_PressButtonText;
		public PhantomTexture						pTexture_PropertyBase;
		public PhantomTexture						pTexture_SmallWheel;
		public PhantomTexture						pTexture_SmallWheelGlow;
		public PhantomTexture						pTexture_AE_PickWheel;
		public PhantomTexture						pTexture_AE_PickWheelGlow;
		
		public PhantomTexture						pTexture_spin_button;
		public PhantomTexture						pTexture_SpinButton01;
		public PhantomTexture						pTexture_SpinButton02;
		public PhantomTexture						pTexture_Wheel;
		public PhantomTexture						pTexture_WheelPointer;
		public PhantomTexture						pTexture_AE_CurvedRotatingCircle;
		
		#endregion
		
		#region Animations
		
		public AnimatingTileMap						pAnim_MrMon;
		/// <summary>
		/// Indexed like pSymbolStrings, 0 to 11, one animation per symbol name.
		/// </summary>
		public AnimatingTileMap[]					pAnims_Symbols;
		
		#endregion
		
		#region Particles
		
		public NewPhantomParticleSystem				pParticle_BigWinMoneyFall;
		public NewPhantomParticleSystem				pParticle_MWRevealBurst;
		
		public NewPhantomParticleSystem				pParticle_PropertyHighlightFreeParking;
		public NewPhantomParticleSystem				pParticle_PropertyHighlightHor;
		public NewPhantomParticleSystem				pParticle_PropertyHighlightVert;
		public NewPhantomParticleSystem				pParticle_JackpotSpark;
		public NewPhantomParticleSystem				pParticle_JackpotSparkTwo;
	
		#endregion
		
		#region AE Comps

		public AnimatingAEComposition 				pAEComp_Bkg_BaseReelPLate_AECompData;
		public AnimatingAEComposition 				pAEComp_Bkg_BonusReelPlate_AECompData;
		public AnimatingAEComposition 				pAEComp_BonusReelPlate_AECompData;
		public AnimatingAEComposition 				pAEComp_BonusTransition_Transition_AECompData;
		public AnimatingAEComposition 				pAEComp_Bonus_GreenOverlayFadeIn_AECompData;
		public AnimatingAEComposition 				pAEComp_Bonus_MWBoard_AECompData;
		public AnimatingAEComposition 				pAEComp_Bonus_PickWheel_AECompData;
		public AnimatingAEComposition 				pAEComp_Bonus_PressToSpinWheelAECompData_AECompData;
		public AnimatingAEComposition 				pAEComp_Bonus_ScottyTheDog_AECompData;
		public AnimatingAEComposition 				pAEComp_Bonus_SecondChancePickGlow_AECompData;
		public AnimatingAEComposition 				pAEComp_Bonus_WheelBonusDropIn_AECompData;
		public AnimatingAEComposition 				pAEComp_Bonus_WheelGlow_AECompData;
		public AnimatingAEComposition 				pAEComp_Bonus_WheelToCardTrans_AECompData;
		
		/// <summary>
		/// Four help pages: Help1, Help2 and Help3 at indices 0 to 2, and Help5 at index 3.
		/// </summary>
		public AnimatingAEComposition[]				pAEComps_HelpPages;

		/// <summary>
		/// Holds the jagged array returned by pMechanicalLoader.GetMechOverlays. Its shape after
		/// InitializeAssets is whatever the loader returns, not the outer length 3 set in the
		/// constructor.
		/// </summary>
		public AnimatingAEComposition[][][]			pAEComps_ReelOverlays;

		public AnimatingAEComposition				pAEComp_ReelFrame_AECompData;
		public AnimatingAEComposition 				pAEComp_BigWin_MWJackpotMeter_AECompData;
		
		#endregion

		#region Sounds
		
		public PhantomSample 						pSample_2X_MULT;
		public PhantomSample 						pSample_3X_MULT_1;
		public PhantomSample 						pSample_3X_MULT_2;
		public PhantomSample 						pSample_3X_MULT_3;
		public PhantomSample 						pSample_BANGUP7_JACKPOT_END;
		public PhantomSample 						pSample_BANGUP7_JACKPOT_LOOP;
		public PhantomSample 						pSample_BILLIN3;
		/// <summary>
		/// Six board-award entries, all from the SND_BOARD_AWARD key.
		/// </summary>
		public PhantomSample[] 						pSamples_Board_Awards;
		public PhantomSample 						pSample_BONUS_BANGUP_INTRO;
		public PhantomSample 						pSample_BONUS_BANGUP_LOOP;
		public PhantomSample 						pSample_BONUS_INTRO_LOOP_FOR_PICKING;
		public PhantomSample 						pSample_bonus_lvl_3;
		public PhantomSample 						pSample_BONUS_MUSIC;
		public PhantomSample 						pSample_BONUS_MUSIC_END;
		public PhantomSample 						pSample_BONUS_TRIGGER1;
		public PhantomSample 						pSample_BONUS_TRIGGER2;
		public PhantomSample 						pSample_BONUS_TRIGGER3;
		public PhantomSample 						pSample_BONUS_TRIGGERED;
		public PhantomSample 						pSample_BONUS_TRIG_TOPBOX_ANIM;
		public PhantomSample 						pSample_BUTTON_FORWARD;
		public PhantomSample 						pSample_CHANCE_2ND_PICK;
		public PhantomSample 						pSample_CHANCE_2nd_PICK_APPEAR;
		public PhantomSample 						pSample_CHIME10_Single;
		public PhantomSample 						pSample_CHIME12;
		public PhantomSample 						pSample_DOG_BARK;
		public PhantomSample 						pSample_HELPBUT;
		public PhantomSample 						pSample_HELPEND;
		public PhantomSample 						pSample_Monopoly3D_Music_v2_INTRO;
		public PhantomSample 						pSample_Monopoly3D_Music_v2_LOOP;
		public PhantomSample 						pSample_PICK_AWARD;
		public PhantomSample 						pSample_SIGSFX16;
		public PhantomSample 						pSample_SndEvtBangupFastLoop40;
		public PhantomSample 						pSample_TAKEWIN_BUTTON;
		public PhantomSample 						pSample_TALLY_MULT_AWARD;
		public PhantomSample 						pSample_UTILITY_BANGUP_END;
		public PhantomSample 						pSample_WHEEL_AWARD_HIGH;
		public PhantomSample 						pSample_WHEEL_AWARD_LOW;
		public PhantomSample 						pSample_WHEEL_AWARD_MED;
		public PhantomSample 						pSample_WHEEL_BELL;
		public PhantomSample 						pSample_WHEEL_BELL1_FINAL;
		public PhantomSample 						pSample_WHEEL_BELL2_FINAL;
		public PhantomSample 						pSample_WHEEL_BELL3_FINAL;
		public PhantomSample 						pSample_WHEEL_BELL4_FINAL;
		public PhantomSample 						pSample_WHEEL_BELL_LOOP;
		public PhantomSample 						pSample_WHEEL_BELL_LOOP_END;
		public PhantomSample 						pSample_WHEEL_CROWD_ANTICIPATION;
		public PhantomSample 						pSample_WHEEL_CROWD_ANTICIPATION_LONG;
		public PhantomSample 						pSample_WHEEL_CROWD_ANTICIPATION_LONG_BIGGEST;
		public PhantomSample 						pSample_WHEEL_LARGE_AWARD_APPLAUSE;
		public PhantomSample 						pSample_WHEEL_LIGHTS_INTRO;
		public PhantomSample 						pSample_WHEEL_LIGHTS_LOOP;
		public PhantomSample 						pSample_WHEEL_MED_AWARD_APPLAUSE;
		public PhantomSample 						pSample_WHEEL_MUSIC_INTRO;
		public PhantomSample 						pSample_WHEEL_START_BUTTON;

		public PhantomSample						pSample_Intro;
		public PhantomSample						pSample_en_US_JACKPOT_1a;
		public PhantomSample						pSample_en_US_JACKPOT_1b;
		public PhantomSample						pSample_en_US_JACKPOT_1c;
		public PhantomSample						pSample_en_US_JACKPOT_1d;
		
		#region New Speech Samples

		/// <summary>
		/// Seven intro cues, numbered 1 to 7, in that order.
		/// </summary>
		public List<PhantomSample> 					pList_IntroCues;

		public List<PhantomSample> 					pList_PickAWheelCues;
		/// <summary>
		/// Keys 0 to 3 are the four colour-pair wheels and key 4 is the second choice. Every one of
		/// these keys is created in the constructor, so indexing with 0 to 4 always finds a list.
		/// </summary>
		public Dictionary<int, List<PhantomSample>> pDict_WheelPickEndCues;

		public List<PhantomSample> 					pList_SpinThatWheelCues;
		public List<PhantomSample> 					pList_SpinStartedCues;
		
		/// <summary>
		/// Property index to spoken name, with 23 keys from 0 to 22 that match
		/// pDict_PropertyTitleTextures.
		/// </summary>
		public Dictionary<int, PhantomSample> 		pDict_PropertyCues;
		
		public List<PhantomSample> 					pList_DoubleAwardCues;
		public List<PhantomSample> 					pList_SecondChanceWaitCues;
		/// <summary>
		/// Keyed true and false, with five cues in each list once InitializeAssets has run.
		/// </summary>
		public Dictionary<bool, List<PhantomSample>> pDict_SecondChancePickCues;
		
		/// <summary>
		/// Eleven outro cues, numbered 87 to 97.
		/// </summary>
		public List<PhantomSample>					pList_OutroCues;
		
		#endregion
		
		#endregion

		#region Misc
		
		public PhantomFont							pFont_JackpotMeter;
		public PhantomFont							pFont_PropertyCard;
		
		/// <summary>
		/// Loaded from the MonopolyWheelUnityScreenCoords text asset.
		/// </summary>
		public CoordLoader							pCoords;
		/// <summary>
		/// Built from the MonopolyWheelLuxuryDiamonds96 table text asset.
		/// </summary>
		public MathLoader							pMaths;

		/// <summary>
		/// Parsed from the payline configuration text during InitializeAssets.
		/// </summary>
		public PaylineConfigData					pPaylineConfigs;
		
		#endregion
	}
}
