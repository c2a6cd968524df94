/*
 * Groups integer constants for the SuperCharged slot: reel set indices, reel and row counts, bonus
 * screen identifiers and the sub-steps of a bonus screen.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.SuperCharged
{
	public class HydraSuperChargedSlotEnums
	{
		//Global Constants
		public const int REEL_SET_MAIN = 0;
		public const int REEL_SET_TOP_LEFT = 1;
		public const int REEL_SET_TOP_MIDDLE = 2;
		public const int REEL_SET_TOP_RIGHT = 3;
		/// <summary>
		/// Free spins sets mirror the base sets offset by four, and REEL_SET_COUNT is one past the
		/// last index, 7.
		/// </summary>
		public const int REEL_SET_FS_MAIN = 4;
		public const int REEL_SET_FS_TOP_LEFT = 5;
		public const int REEL_SET_FS_TOP_MIDDLE = 6;
		public const int REEL_SET_FS_TOP_RIGHT = 7;
		public const int REEL_SET_COUNT = 8;
		
		/// <summary>
		/// These equal the REEL_SET_TOP_* values 1 to 3.
		/// </summary>
		public const int TOP_SET_LEFT = 1;
		public const int TOP_SET_CENTER = 2;
		public const int TOP_SET_RIGHT = 3;
		
		public const int REEL_COUNT = 5;
		public const int ROW_COUNT_NONVISIBLE = 4;
		public const int ROW_COUNT_VISIBLE = 3;
		
		// Bonus Screen Constants		
		public const int BONUS_FREE_SPINS = 92;
		public const int BONUS_TRANS_IN = 93;
		public const int BONUS_TRANS_OUT = 94;
		public const int BONUS_RETRIGGER = 95;
		public const int BONUS_SUPERCHARGE_SPIN = 96;
		public const int BONUS_KILL_MINI_SETS = 97;
		public const int BONUS_UNLOCK_MINI_SETS = 98;
		
		//Refined Bonus Subscreen Constants
		public const int BONUS_REDEEM_BUTTON = 99;
		public const int BONUS_BROADCAST_SPECIAL_AWARD = 86;
		
		/// <summary>
		/// Sub-steps run 0 to 7: the mini spin steps take 1 to 3 and the redeem steps 4 to 7.
		/// </summary>
		public const int SUB_INITIAL = 0;
		public const int SUB_MINI_SPIN_SETUP = 1;
		public const int SUB_MINI_SPIN_REELS = 2;
		public const int SUB_MINI_SPIN_END = 3;
		public const int SUB_REDEEM_START = 4;
		public const int SUB_REDEEM_FADED = 5;
		public const int SUB_REDEEM_WAIT_FOR_INPUT = 6;
		public const int SUB_REDEEM_END = 7;
	}
}
