/*
 * Holds integer constants for the WinningTimes slot: symbol ids, coordinate indices and reel set
 * values.
 */
using UnityEngine;
using RENNOTIA.Foundation;

namespace RENNOTIA.Foundation.Slot.Hydra.WinningTimes
{
	public class WinningTimesSlotEnums
	{
		#region public constants
		
		/// <summary>
		/// Symbol ids run from 0 to 9 with no gaps, so SYMBOL_COUNT equals the number of ids and
		/// can size per-symbol arrays.
		/// </summary>
		public const int SYMBOL_WILD_TWO_X = 0;
		public const int SYMBOL_WILD_THREE_X = 1;
		public const int SYMBOL_WILD_FIVE_X = 2;
		public const int SYMBOL_A = 3;
		public const int SYMBOL_B = 4;
		public const int SYMBOL_C = 5;
		public const int SYMBOL_D = 6;
		public const int SYMBOL_E = 7;
		public const int SYMBOL_F = 8;
		public const int SYMBOL_G = 9;
		public const int SYMBOL_COUNT = 10;
		
		/// <summary>
		/// Coordinate indices run from 0 to 16 with no gaps, and COORDS_COUNT is one past the last
		/// index.
		/// </summary>
		public const int COORDS_CenterCoord = 0;
		public const int COORDS_ReelFrame1 = 1;
		public const int COORDS_ReelFrame2 = 2;
		public const int COORDS_ReelFrame3 = 3;
		public const int COORDS_ReelFrame4 = 4;
		public const int COORDS_ReelFrame5 = 5;
		public const int COORDS_Reel1 = 6;
		public const int COORDS_Reel2 = 7;
		public const int COORDS_Reel3 = 8;
		public const int COORDS_Reel4 = 9;
		public const int COORDS_Reel5 = 10;
		public const int COORDS_ReelHack1 = 11;
		public const int COORDS_ReelHack2 = 12;
		public const int COORDS_ReelHack3 = 13;
		public const int COORDS_ReelHack4 = 14;
		public const int COORDS_ReelHack5 = 15;
		public const int COORDS_SymbolSize = 16;
		public const int COORDS_COUNT = 17;
		
		public const int REELSET_MAIN = 0;
		/// <summary>
		/// Five reels, matching the five ReelFrame, Reel and ReelHack coordinate entries above.
		/// </summary>
		public const int REEL_SET_NUMREELS = 5;
		
		#endregion
		
	}
}
