/*
 * Registers the audio clips of the "TitanicSounds.unity3d" bundle, then binds the loaded clips to
 * public PhantomSample fields that other code can play. InitAssetConfigs builds a single
 * AssetConfig that lists each clip as an AssetData entry under an "SND_" key, and appends it to
 * the inherited assetConfigs list. InitializeAssets fetches the clips with GetPhantomSample using
 * those same keys, filling single fields and several fixed-size arrays. The two methods are linked
 * only by the key strings, so a key added, renamed or removed in one method must be changed the
 * same way in the other.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.Titanic {
	using UnityEngine;
	
	/// <summary>
	/// Sound asset map.
	/// </summary>
	public class TitanicSoundAssetMap : AssetMap	
	{
		
		//Sound Fields.
		public PhantomSample pSample_button_boit;
		/// <summary>
		/// InitializeAssets fills each single-sample field in this list under the key formed by
		/// replacing the "pSample_" prefix with "SND_". For example, pSample_coinin gets
		/// "SND_coinin". The one exception is pSample_ST_BG_ReelStop1_4, whose key has a hyphen.
		/// </summary>
		public PhantomSample pSample_Button_Click;
		public PhantomSample pSample_coinin;
		public PhantomSample pSample_credit;
		public PhantomSample pSample_ServiceButton_Click;
		public PhantomSample pSample_Set3_BetSnaps;
		public PhantomSample pSample_Ship_of_Dreams;
		public PhantomSample pSample_TI_BG_5aK;
		public PhantomSample pSample_TI_GenericTransFX;
		/// <summary>
		/// Holds exactly three entries: indexes 0 to 2 hold the clips keyed "SND_TI_BG_Ant1" to
		/// "SND_TI_BG_Ant3". The field stays null until InitializeAssets runs, and any index above
		/// 2 throws IndexOutOfRangeException.
		/// </summary>
		public PhantomSample[] pSamples_BaseBonusHits;
		/// <summary>
		/// Holds nine entries, with index n holding the clip keyed "SND_TI_BG_CR" followed by n+1.
		/// So index 0 is CR1 and index 8 is CR9.
		/// </summary>
		public PhantomSample[] pSamples_BangUps;
		/// <summary>
		/// Has nine slots that all reference one sample, the one keyed "SND_TI_BG_CreditSnapOut",
		/// so indexes 0 to 8 all return the same clip. Its length matches pSamples_BangUps at nine.
		/// </summary>
		public PhantomSample[] pSamples_Stingers;
		public PhantomSample pSample_TI_BG_ReelSpin_AmbienceLoop;
		public PhantomSample pSample_TI_BG_ReelSpin_MusicLoop;
		/// <summary>
		/// Holds two entries, the "_01" and "_02" reel-spin music loops. The loop without a suffix
		/// is held separately in pSample_TI_BG_ReelSpin_MusicLoop.
		/// </summary>
		public PhantomSample[] pSamples_StoryboardMusic;
		public PhantomSample pSample_TI_BG_TicketFlap;
		public PhantomSample pSample_TI_BigWin_CreditRack_Loop;
		public PhantomSample pSample_TI_BigWin_CreditRack_Stop;
		public PhantomSample pSample_TI_BigWin_Intro;
		public PhantomSample pSample_TI_BigWin_Loop;
		public PhantomSample pSample_TI_Draw_FGLoop;
		public PhantomSample pSample_TI_Draw_JackpotWinnerFX_Highlight;
		public PhantomSample pSample_TI_Draw_JackpotWinnerFX_Cropped;
		public PhantomSample pSample_TI_Draw_JackpotWinnerFX_END;
		/// <summary>
		/// Holds four entries built in a loop, with index i holding "SND_TI_Draw_ScratchSound" plus
		/// i+1, so index 3 is ScratchSound4. Its length must equal the count registered in
		/// InitAssetConfigs.
		/// </summary>
		public PhantomSample[] pSamples_TI_Draw_ScratchSounds;
		public PhantomSample pSample_TI_Draw_TransInFX;
		public PhantomSample pSample_TI_Draw_VoiceOver;
		public PhantomSample pSample_TI_FG_TransOut_SteamFX;
		public PhantomSample pSample_TI_HOTO_Choose_OceanFX;
		public PhantomSample pSample_TI_HOTO_CreditStop;
		public PhantomSample pSample_TI_HOTO_CreditSync;
		public PhantomSample pSample_TI_HOTO_FGLoop;
		public PhantomSample pSample_TI_HOTO_HeartAnt;
		public PhantomSample pSample_TI_HOTO_HeartExpand;
		public PhantomSample pSample_TI_HOTO_IntroAndWaitLoop;
		public PhantomSample pSample_TI_HOTO_IntroVoiceOver;
		public PhantomSample pSample_TI_HOTO_PlayerTouch;
		public PhantomSample pSample_TI_HOTO_TransOut;
		public PhantomSample pSample_TI_HOTO_TransToWait_FX;
		public PhantomSample pSample_TI_MIC_ClockSymbol;
		public PhantomSample pSample_TI_MIC_CreditStop;
		public PhantomSample pSample_TI_MIC_CreditSync;
		public PhantomSample pSample_TI_MIC_CreditWin;
		public PhantomSample pSample_TI_MIC_FGLoop;
		public PhantomSample pSample_TI_MIC_LockingWild;
		public PhantomSample pSample_TI_MIC_Music_VO_TransIn;
		public PhantomSample pSample_TI_MIC_Plus1FG;
		public PhantomSample pSample_TI_MIC_Touch;
		public PhantomSample pSample_TI_MIC_TransOut;
		public PhantomSample pSample_TI_MIC_TransToWait_SteamFX;
		public PhantomSample pSample_TI_MIC_WaitLoop;
		public PhantomSample pSample_TI_MJ_Loop;
		public PhantomSample pSample_TI_MJ_Pick;
		public PhantomSample pSample_TI_MJ_TransIn;
		public PhantomSample pSample_TI_MysteryDoubleWIld_Music;
		public PhantomSample pSample_TI_MysteryWildReels_Hit;
		public PhantomSample pSample_TI_MysteryWildReels_Music;
		public PhantomSample pSample_TI_PickUp_CreditRack_3sec;
		public PhantomSample pSample_TI_PickUp_Loop;
		public PhantomSample pSample_TI_PickUp_Multiplier;
		public PhantomSample pSample_TI_PickUp_Pick;
		public PhantomSample pSample_TI_PickUp_SlidingDoorOpen;
		public PhantomSample pSample_TI_PickUp_SteamFX_TransToLoop;
		public PhantomSample pSample_TI_PickUp_TransIn;
		public PhantomSample pSample_TI_Pickup_TransOut;
		public PhantomSample pSample_TI_PickUp_VO_ARealManMakes;
		public PhantomSample pSample_TI_PickUp_VO_DoYouHaveTheSlightest;
		public PhantomSample pSample_TI_PickUp_VO_OhNotToWorry;
		public PhantomSample pSample_TI_PickUp_VO_OurChoices;
		public PhantomSample pSample_TI_PickUp_VO_TheyAskedMeToo;
		/// <summary>
		/// The four combination ticks are separate fields, not an array, so callers choose a tick
		/// by field name rather than by index.
		/// </summary>
		public PhantomSample pSample_TI_Safe_CombinationTick_01;
		public PhantomSample pSample_TI_Safe_CombinationTick_02;
		public PhantomSample pSample_TI_Safe_CombinationTick_03;
		public PhantomSample pSample_TI_Safe_CombinationTick_04;
		public PhantomSample pSample_TI_Safe_CreditRack_3sec;
		public PhantomSample pSample_TI_Safe_CreditStop;
		public PhantomSample pSample_TI_Safe_CreditSync;
		public PhantomSample pSample_TI_Safe_CreditSync_TotalBonusWin;
		public PhantomSample pSample_TI_Safe_FGLoop;
		public PhantomSample pSample_TI_Safe_Pick;
		public PhantomSample pSample_TI_Safe_SafeDoorCloseFX;
		public PhantomSample pSample_TI_Safe_SafePick;
		public PhantomSample pSample_TI_Safe_Unlock;
		public PhantomSample pSample_TI_TransToWheel;
		public PhantomSample pSample_TI_Wheel_CreditWin;
		public PhantomSample pSample_TI_Wheel_Hit;
		public PhantomSample pSample_TI_Wheel_RiseUp;
		public PhantomSample pSample_TI_Wheel_Tick;
		public PhantomSample pSample_TI_Wheel_WaitLoop;
		/// <summary>
		/// The field uses an underscore where its key "SND_ST_BG_ReelStop1-4" has a hyphen, because
		/// a hyphen is not allowed in a C# identifier.
		/// </summary>
		public PhantomSample pSample_ST_BG_ReelStop1_4;
		public PhantomSample pSample_ST_BG_ReelStop5;
		/// <summary>
		/// Declared last but assigned in InitializeAssets between the Draw jackpot clips and the
		/// scratch sounds. The order of field declarations has no effect on which sample a field
		/// receives.
		/// </summary>
		public PhantomSample pSample_TI_Anticipation;
		
		
	
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="atlas"></param>
		public TitanicSoundAssetMap(Atlas atlas):base(atlas)
		{
			
		}
		
		/// <summary>
		/// Builds the load list for the sound bundle. Because the base implementation runs first,
		/// any configs it adds to assetConfigs come before this one. The new config is appended to
		/// assetConfigs only at the end of the method, after every entry has been added.
		/// </summary>
		override protected void InitAssetConfigs()
		{
			base.InitAssetConfigs();	//call base class impl.
			
			AssetConfig config;	//We'll just reuse this stack local reference.
			
			// Each AssetData takes three arguments: a lookup key with an "SND_" prefix, the clip
			// name without that prefix, and AssetType.Audio. The key is the string
			// InitializeAssets later passes to GetPhantomSample.
			config = new AssetConfig("TitanicSounds.unity3d");
			
			//Initialize Sounds to be loaded.
			//Begin SoundLoad Initialization.
			
			config.AddFileToLoad(new AssetData("SND_button_boit", "button_boit",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_Button_Click", "Button_Click",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_coinin", "coinin",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_credit", "credit",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_ServiceButton_Click", "ServiceButton_Click",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_Set3_BetSnaps", "Set3_BetSnaps",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_Ship_of_Dreams", "Ship_of_Dreams",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_5aK", "TI_BG_5aK",AssetType.Audio));
			// These three entries get no fields of their own. InitializeAssets places them in
			// pSamples_BaseBonusHits at indexes 0, 1 and 2, in this order.
			config.AddFileToLoad(new AssetData("SND_TI_BG_Ant1", "TI_BG_Ant1",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_Ant2", "TI_BG_Ant2",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_Ant3", "TI_BG_Ant3",AssetType.Audio));
			// CR1 to CR9 are reachable only through pSamples_BangUps, at indexes 0 to 8 in this
			// same order.
			config.AddFileToLoad(new AssetData("SND_TI_BG_CR1", "TI_BG_CR1",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_CR2", "TI_BG_CR2",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_CR3", "TI_BG_CR3",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_CR4", "TI_BG_CR4",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_CR5", "TI_BG_CR5",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_CR6", "TI_BG_CR6",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_CR7", "TI_BG_CR7",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_CR8", "TI_BG_CR8",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_CR9", "TI_BG_CR9",AssetType.Audio));
			// Registered once, yet InitializeAssets stores the resulting sample in all nine slots
			// of pSamples_Stingers.
			config.AddFileToLoad(new AssetData("SND_TI_BG_CreditSnapOut", "TI_BG_CreditSnapOut",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_ReelSpin_AmbienceLoop", "TI_BG_ReelSpin_AmbienceLoop",AssetType.Audio));
			// The plain loop here gets its own field. The "_01" and "_02" variants on the next two
			// lines fill pSamples_StoryboardMusic instead.
			config.AddFileToLoad(new AssetData("SND_TI_BG_ReelSpin_MusicLoop", "TI_BG_ReelSpin_MusicLoop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_ReelSpin_MusicLoop_01", "TI_BG_ReelSpin_MusicLoop_01",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_ReelSpin_MusicLoop_02", "TI_BG_ReelSpin_MusicLoop_02",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BG_TicketFlap", "TI_BG_TicketFlap",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BigWin_CreditRack_Loop", "TI_BigWin_CreditRack_Loop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BigWin_CreditRack_Stop", "TI_BigWin_CreditRack_Stop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BigWin_Intro", "TI_BigWin_Intro",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_BigWin_Loop", "TI_BigWin_Loop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Draw_FGLoop", "TI_Draw_FGLoop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Draw_JackpotWinnerFX_Highlight", "TI_Draw_JackpotWinnerFX_Highlight",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Draw_JackpotWinnerFX_Cropped", "TI_Draw_JackpotWinnerFX_Cropped",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Draw_JackpotWinnerFX_END", "TI_Draw_JackpotWinnerFX_END",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_GenericTransFX", "TI_GenericTransFX",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Anticipation", "TI_Anticipation",AssetType.Audio));
			// Adds four entries with keys "SND_TI_Draw_ScratchSound1" to
			// "SND_TI_Draw_ScratchSound4": i runs from 0 to 3 and the name uses i+1, so numbering
			// starts at 1. Raising the bound here without resizing pSamples_TI_Draw_ScratchSounds
			// registers clips that no field receives. Lowering it leaves the higher array lookups
			// asking for keys that were never registered.
			for (int i = 0; i < 4; i++)
				config.AddFileToLoad(new AssetData("SND_TI_Draw_ScratchSound"+(i+1).ToString(), "TI_Draw_ScratchSound"+(i+1).ToString(),AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Draw_TransInFX", "TI_Draw_TransInFX",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Draw_VoiceOver", "TI_Draw_VoiceOver",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_FG_TransOut_SteamFX", "TI_FG_TransOut_SteamFX",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_Choose_OceanFX", "TI_HOTO_Choose_OceanFX",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_CreditStop", "TI_HOTO_CreditStop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_CreditSync", "TI_HOTO_CreditSync",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_FGLoop", "TI_HOTO_FGLoop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_HeartAnt", "TI_HOTO_HeartAnt",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_HeartExpand", "TI_HOTO_HeartExpand",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_IntroAndWaitLoop", "TI_HOTO_IntroAndWaitLoop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_IntroVoiceOver", "TI_HOTO_IntroVoiceOver",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_PlayerTouch", "TI_HOTO_PlayerTouch",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_TransOut", "TI_HOTO_TransOut",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_HOTO_TransToWait_FX", "TI_HOTO_TransToWait_FX",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_ClockSymbol", "TI_MIC_ClockSymbol",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_CreditStop", "TI_MIC_CreditStop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_CreditSync", "TI_MIC_CreditSync",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_CreditWin", "TI_MIC_CreditWin",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_FGLoop", "TI_MIC_FGLoop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_LockingWild", "TI_MIC_LockingWild",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_Music_VO_TransIn", "TI_MIC_Music_VO_TransIn",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_Plus1FG", "TI_MIC_Plus1FG",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_Touch", "TI_MIC_Touch",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_TransOut", "TI_MIC_TransOut",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_TransToWait_SteamFX", "TI_MIC_TransToWait_SteamFX",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MIC_WaitLoop", "TI_MIC_WaitLoop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MJ_Loop", "TI_MJ_Loop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MJ_Pick", "TI_MJ_Pick",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MJ_TransIn", "TI_MJ_TransIn",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MysteryDoubleWIld_Music", "TI_MysteryDoubleWIld_Music",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MysteryWildReels_Hit", "TI_MysteryWildReels_Hit",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_MysteryWildReels_Music", "TI_MysteryWildReels_Music",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_CreditRack_3sec", "TI_PickUp_CreditRack_3sec",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_Loop", "TI_PickUp_Loop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_Multiplier", "TI_PickUp_Multiplier",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_Pick", "TI_PickUp_Pick",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_SlidingDoorOpen", "TI_PickUp_SlidingDoorOpen",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_SteamFX_TransToLoop", "TI_PickUp_SteamFX_TransToLoop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_TransIn", "TI_PickUp_TransIn",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Pickup_TransOut", "TI_Pickup_TransOut",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_VO_ARealManMakes", "TI_PickUp_VO_ARealManMakes",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_VO_DoYouHaveTheSlightest", "TI_PickUp_VO_DoYouHaveTheSlightest",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_VO_OhNotToWorry", "TI_PickUp_VO_OhNotToWorry",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_VO_OurChoices", "TI_PickUp_VO_OurChoices",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_PickUp_VO_TheyAskedMeToo", "TI_PickUp_VO_TheyAskedMeToo",AssetType.Audio));
			// These keys use two-digit suffixes "_01" to "_04", unlike the unpadded scratch-sound
			// numbers. Building them with a loop like the one above would need i+1 formatted to
			// two digits, so that i = 0 gives "_01" and not "_1".
			config.AddFileToLoad(new AssetData("SND_TI_Safe_CombinationTick_01", "TI_Safe_CombinationTick_01",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_CombinationTick_02", "TI_Safe_CombinationTick_02",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_CombinationTick_03", "TI_Safe_CombinationTick_03",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_CombinationTick_04", "TI_Safe_CombinationTick_04",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_CreditRack_3sec", "TI_Safe_CreditRack_3sec",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_CreditStop", "TI_Safe_CreditStop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_CreditSync", "TI_Safe_CreditSync",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_CreditSync_TotalBonusWin", "TI_Safe_CreditSync_TotalBonusWin",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_FGLoop", "TI_Safe_FGLoop",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_Pick", "TI_Safe_Pick",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_SafeDoorCloseFX", "TI_Safe_SafeDoorCloseFX",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_SafePick", "TI_Safe_SafePick",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Safe_Unlock", "TI_Safe_Unlock",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_TransToWheel", "TI_TransToWheel",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Wheel_CreditWin", "TI_Wheel_CreditWin",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Wheel_Hit", "TI_Wheel_Hit",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Wheel_RiseUp", "TI_Wheel_RiseUp",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Wheel_Tick", "TI_Wheel_Tick",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_TI_Wheel_WaitLoop", "TI_Wheel_WaitLoop",AssetType.Audio));
			// Both the key and the name keep the hyphen in "1-4". Only the field that receives
			// this sample replaces it with an underscore.
			config.AddFileToLoad(new AssetData("SND_ST_BG_ReelStop1-4", "ST_BG_ReelStop1-4",AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_ST_BG_ReelStop5", "ST_BG_ReelStop5",AssetType.Audio));
			//End SoundLoad Initialization.
			
			assetConfigs.Add(config);
		}
	
		/// <summary>
		/// Binds each registered key to a field. The base implementation is called first, so
		/// anything it sets up is in place before the GetPhantomSample calls. Every lookup uses
		/// either a literal key or a key built from a loop index, and each mirrors an AssetData
		/// entry from InitAssetConfigs.
		/// </summary>
		override protected void InitializeAssets() 
		{
			base.InitializeAssets();	//call base class impl.
			
			//Initialize Sounds.
			//Begin Sound Initialization.
			pSample_button_boit = GetPhantomSample("SND_button_boit");
			pSample_Button_Click = GetPhantomSample("SND_Button_Click");
			pSample_coinin = GetPhantomSample("SND_coinin");
			pSample_credit = GetPhantomSample("SND_credit");
			pSample_ServiceButton_Click = GetPhantomSample("SND_ServiceButton_Click");
			pSample_Set3_BetSnaps = GetPhantomSample("SND_Set3_BetSnaps");
			pSample_Ship_of_Dreams = GetPhantomSample("SND_Ship_of_Dreams");
			pSample_TI_BG_5aK = GetPhantomSample("SND_TI_BG_5aK");
			pSample_TI_GenericTransFX = GetPhantomSample("SND_TI_GenericTransFX");
			// The array is allocated anew on each call. A second call therefore replaces the
			// reference held in pSamples_BaseBonusHits, while code that kept the old array still
			// sees the old samples. The same holds for the other arrays below.
			pSamples_BaseBonusHits = new PhantomSample[3];
			pSamples_BaseBonusHits[0] = GetPhantomSample("SND_TI_BG_Ant1");
			pSamples_BaseBonusHits[1] = GetPhantomSample("SND_TI_BG_Ant2");
			pSamples_BaseBonusHits[2] = GetPhantomSample("SND_TI_BG_Ant3");
			// Index n holds "SND_TI_BG_CR" plus n+1. For example, pSamples_BangUps[4] gets CR5.
			pSamples_BangUps = new PhantomSample[9];
			pSamples_BangUps[0] = GetPhantomSample("SND_TI_BG_CR1");
			pSamples_BangUps[1] = GetPhantomSample("SND_TI_BG_CR2");
			pSamples_BangUps[2] = GetPhantomSample("SND_TI_BG_CR3");
			pSamples_BangUps[3] = GetPhantomSample("SND_TI_BG_CR4");
			pSamples_BangUps[4] = GetPhantomSample("SND_TI_BG_CR5");
			pSamples_BangUps[5] = GetPhantomSample("SND_TI_BG_CR6");
			pSamples_BangUps[6] = GetPhantomSample("SND_TI_BG_CR7");
			pSamples_BangUps[7] = GetPhantomSample("SND_TI_BG_CR8");
			pSamples_BangUps[8] = GetPhantomSample("SND_TI_BG_CR9");
			// Only slot 0 is looked up. The chained assignment that follows fills the other eight
			// slots.
			pSamples_Stingers = new PhantomSample[9];
			pSamples_Stingers[0] = GetPhantomSample("SND_TI_BG_CreditSnapOut");
			// A chained assignment evaluates from the right, so slot 8 receives the reference in
			// slot 0, and that same reference passes left into slots 7 down to 1. All nine slots
			// then point to one object. Assigning a new sample to slot 0 later would leave slots 1
			// to 8 holding the old one.
			pSamples_Stingers[1] = pSamples_Stingers[2] = pSamples_Stingers[3] = pSamples_Stingers[4] = 
				pSamples_Stingers[5] = pSamples_Stingers[6] = pSamples_Stingers[7] = pSamples_Stingers[8] = pSamples_Stingers[0];
			pSample_TI_BG_ReelSpin_AmbienceLoop = GetPhantomSample("SND_TI_BG_ReelSpin_AmbienceLoop");
			pSample_TI_BG_ReelSpin_MusicLoop = GetPhantomSample("SND_TI_BG_ReelSpin_MusicLoop");
			// Index 0 is the "_01" loop and index 1 is the "_02" loop, so each index equals its
			// suffix minus one.
			pSamples_StoryboardMusic = new PhantomSample[2];
			pSamples_StoryboardMusic[0] = GetPhantomSample("SND_TI_BG_ReelSpin_MusicLoop_01");
			pSamples_StoryboardMusic[1] = GetPhantomSample("SND_TI_BG_ReelSpin_MusicLoop_02");
			pSample_TI_BG_TicketFlap = GetPhantomSample("SND_TI_BG_TicketFlap");
			pSample_TI_BigWin_CreditRack_Loop = GetPhantomSample("SND_TI_BigWin_CreditRack_Loop");
			pSample_TI_BigWin_CreditRack_Stop = GetPhantomSample("SND_TI_BigWin_CreditRack_Stop");
			pSample_TI_BigWin_Intro = GetPhantomSample("SND_TI_BigWin_Intro");
			pSample_TI_BigWin_Loop = GetPhantomSample("SND_TI_BigWin_Loop");
			pSample_TI_Draw_FGLoop = GetPhantomSample("SND_TI_Draw_FGLoop");
			pSample_TI_Draw_JackpotWinnerFX_Highlight = GetPhantomSample("SND_TI_Draw_JackpotWinnerFX_Highlight");
			pSample_TI_Draw_JackpotWinnerFX_Cropped = GetPhantomSample("SND_TI_Draw_JackpotWinnerFX_Cropped");
			pSample_TI_Draw_JackpotWinnerFX_END = GetPhantomSample("SND_TI_Draw_JackpotWinnerFX_END");
			// Assigned here even though the field is declared last. These lookups are independent
			// of each other, so their order does not change any result.
			pSample_TI_Anticipation = GetPhantomSample("SND_TI_Anticipation");
			// Sized at four to match the count registered by the loop in InitAssetConfigs.
			pSamples_TI_Draw_ScratchSounds = new PhantomSample[4];
			// The loop bound comes from the array's Length, so only the allocation above and the
			// registration loop need to agree. With i = 0, the key is "SND_TI_Draw_ScratchSound1".
			for (int i = 0; i < pSamples_TI_Draw_ScratchSounds.Length; i++)
				pSamples_TI_Draw_ScratchSounds[i] = GetPhantomSample("SND_TI_Draw_ScratchSound"+(i+1).ToString());
			pSample_TI_Draw_TransInFX = GetPhantomSample("SND_TI_Draw_TransInFX");
			pSample_TI_Draw_VoiceOver = GetPhantomSample("SND_TI_Draw_VoiceOver");
			pSample_TI_FG_TransOut_SteamFX = GetPhantomSample("SND_TI_FG_TransOut_SteamFX");
			pSample_TI_HOTO_Choose_OceanFX = GetPhantomSample("SND_TI_HOTO_Choose_OceanFX");
			pSample_TI_HOTO_CreditStop = GetPhantomSample("SND_TI_HOTO_CreditStop");
			pSample_TI_HOTO_CreditSync = GetPhantomSample("SND_TI_HOTO_CreditSync");
			pSample_TI_HOTO_FGLoop = GetPhantomSample("SND_TI_HOTO_FGLoop");
			pSample_TI_HOTO_HeartAnt = GetPhantomSample("SND_TI_HOTO_HeartAnt");
			pSample_TI_HOTO_HeartExpand = GetPhantomSample("SND_TI_HOTO_HeartExpand");
			pSample_TI_HOTO_IntroAndWaitLoop = GetPhantomSample("SND_TI_HOTO_IntroAndWaitLoop");
			pSample_TI_HOTO_IntroVoiceOver = GetPhantomSample("SND_TI_HOTO_IntroVoiceOver");
			pSample_TI_HOTO_PlayerTouch = GetPhantomSample("SND_TI_HOTO_PlayerTouch");
			pSample_TI_HOTO_TransOut = GetPhantomSample("SND_TI_HOTO_TransOut");
			pSample_TI_HOTO_TransToWait_FX = GetPhantomSample("SND_TI_HOTO_TransToWait_FX");
			pSample_TI_MIC_ClockSymbol = GetPhantomSample("SND_TI_MIC_ClockSymbol");
			pSample_TI_MIC_CreditStop = GetPhantomSample("SND_TI_MIC_CreditStop");
			pSample_TI_MIC_CreditSync = GetPhantomSample("SND_TI_MIC_CreditSync");
			pSample_TI_MIC_CreditWin = GetPhantomSample("SND_TI_MIC_CreditWin");
			pSample_TI_MIC_FGLoop = GetPhantomSample("SND_TI_MIC_FGLoop");
			pSample_TI_MIC_LockingWild = GetPhantomSample("SND_TI_MIC_LockingWild");
			pSample_TI_MIC_Music_VO_TransIn = GetPhantomSample("SND_TI_MIC_Music_VO_TransIn");
			pSample_TI_MIC_Plus1FG = GetPhantomSample("SND_TI_MIC_Plus1FG");
			pSample_TI_MIC_Touch = GetPhantomSample("SND_TI_MIC_Touch");
			pSample_TI_MIC_TransOut = GetPhantomSample("SND_TI_MIC_TransOut");
			pSample_TI_MIC_TransToWait_SteamFX = GetPhantomSample("SND_TI_MIC_TransToWait_SteamFX");
			pSample_TI_MIC_WaitLoop = GetPhantomSample("SND_TI_MIC_WaitLoop");
			pSample_TI_MJ_Loop = GetPhantomSample("SND_TI_MJ_Loop");
			pSample_TI_MJ_Pick = GetPhantomSample("SND_TI_MJ_Pick");
			pSample_TI_MJ_TransIn = GetPhantomSample("SND_TI_MJ_TransIn");
			pSample_TI_MysteryDoubleWIld_Music = GetPhantomSample("SND_TI_MysteryDoubleWIld_Music");
			pSample_TI_MysteryWildReels_Hit = GetPhantomSample("SND_TI_MysteryWildReels_Hit");
			pSample_TI_MysteryWildReels_Music = GetPhantomSample("SND_TI_MysteryWildReels_Music");
			pSample_TI_PickUp_CreditRack_3sec = GetPhantomSample("SND_TI_PickUp_CreditRack_3sec");
			pSample_TI_PickUp_Loop = GetPhantomSample("SND_TI_PickUp_Loop");
			pSample_TI_PickUp_Multiplier = GetPhantomSample("SND_TI_PickUp_Multiplier");
			pSample_TI_PickUp_Pick = GetPhantomSample("SND_TI_PickUp_Pick");
			pSample_TI_PickUp_SlidingDoorOpen = GetPhantomSample("SND_TI_PickUp_SlidingDoorOpen");
			pSample_TI_PickUp_SteamFX_TransToLoop = GetPhantomSample("SND_TI_PickUp_SteamFX_TransToLoop");
			pSample_TI_PickUp_TransIn = GetPhantomSample("SND_TI_PickUp_TransIn");
			pSample_TI_Pickup_TransOut = GetPhantomSample("SND_TI_Pickup_TransOut");
			pSample_TI_PickUp_VO_ARealManMakes = GetPhantomSample("SND_TI_PickUp_VO_ARealManMakes");
			pSample_TI_PickUp_VO_DoYouHaveTheSlightest = GetPhantomSample("SND_TI_PickUp_VO_DoYouHaveTheSlightest");
			pSample_TI_PickUp_VO_OhNotToWorry = GetPhantomSample("SND_TI_PickUp_VO_OhNotToWorry");
			pSample_TI_PickUp_VO_OurChoices = GetPhantomSample("SND_TI_PickUp_VO_OurChoices");
			pSample_TI_PickUp_VO_TheyAskedMeToo = GetPhantomSample("SND_TI_PickUp_VO_TheyAskedMeToo");
			pSample_TI_Safe_CombinationTick_01 = GetPhantomSample("SND_TI_Safe_CombinationTick_01");
			pSample_TI_Safe_CombinationTick_02 = GetPhantomSample("SND_TI_Safe_CombinationTick_02");
			pSample_TI_Safe_CombinationTick_03 = GetPhantomSample("SND_TI_Safe_CombinationTick_03");
			pSample_TI_Safe_CombinationTick_04 = GetPhantomSample("SND_TI_Safe_CombinationTick_04");
			pSample_TI_Safe_CreditRack_3sec = GetPhantomSample("SND_TI_Safe_CreditRack_3sec");
			pSample_TI_Safe_CreditStop = GetPhantomSample("SND_TI_Safe_CreditStop");
			pSample_TI_Safe_CreditSync = GetPhantomSample("SND_TI_Safe_CreditSync");
			pSample_TI_Safe_CreditSync_TotalBonusWin = GetPhantomSample("SND_TI_Safe_CreditSync_TotalBonusWin");
			pSample_TI_Safe_FGLoop = GetPhantomSample("SND_TI_Safe_FGLoop");
			pSample_TI_Safe_Pick = GetPhantomSample("SND_TI_Safe_Pick");
			pSample_TI_Safe_SafeDoorCloseFX = GetPhantomSample("SND_TI_Safe_SafeDoorCloseFX");
			pSample_TI_Safe_SafePick = GetPhantomSample("SND_TI_Safe_SafePick");
			pSample_TI_Safe_Unlock = GetPhantomSample("SND_TI_Safe_Unlock");
			pSample_TI_TransToWheel = GetPhantomSample("SND_TI_TransToWheel");
			pSample_TI_Wheel_CreditWin = GetPhantomSample("SND_TI_Wheel_CreditWin");
			pSample_TI_Wheel_Hit = GetPhantomSample("SND_TI_Wheel_Hit");
			pSample_TI_Wheel_RiseUp = GetPhantomSample("SND_TI_Wheel_RiseUp");
			pSample_TI_Wheel_Tick = GetPhantomSample("SND_TI_Wheel_Tick");
			pSample_TI_Wheel_WaitLoop = GetPhantomSample("SND_TI_Wheel_WaitLoop");
			// The key keeps the hyphen used at registration, while the field name uses an
			// underscore. Changing the key to match the field would look up a key that
			// InitAssetConfigs never registered.
			pSample_ST_BG_ReelStop1_4 = GetPhantomSample("SND_ST_BG_ReelStop1-4");
			pSample_ST_BG_ReelStop5 = GetPhantomSample("SND_ST_BG_ReelStop5");
		}
	}
}
