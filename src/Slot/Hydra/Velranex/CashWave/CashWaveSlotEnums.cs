/*
 * Holds the CashWave integer IDs shared by the other classes: symbol IDs, reel-set IDs,
 * bonus-stage IDs and coordinate slots. Symbol IDs 0 to 11 index the per-symbol animation arrays
 * and the symbol name lists, and SYMBOL_COUNT sizes them. Reel-set IDs 0 and 1 index the reel
 * probability arrays, the weight-table arrays and their key and prefix lists.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.CashWave
{
    public class CashWaveSlotEnums
    {		
		/// <summary>
		/// This order must match GetMainSymbolString and GetFreeSymbolString, whose entries are
		/// read by these values.
		/// </summary>
		public const int SYMBOL_WILD			= 0;
		public const int SYMBOL_GIRL            = 1;
		public const int SYMBOL_BUS             = 2;
		public const int SYMBOL_TOWEL           = 3;
		public const int SYMBOL_FLIP_FLOPS      = 4;
		public const int SYMBOL_ACE             = 5;
		public const int SYMBOL_KING            = 6;
		public const int SYMBOL_QUEEN           = 7;
		public const int SYMBOL_JACK            = 8;
		public const int SYMBOL_TEN             = 9;
		public const int SYMBOL_NINE            = 10;
		public const int SYMBOL_BONUS           = 11;
		public const int SYMBOL_COUNT           = 12;		
		
        public const int REEL_SET_MAIN          = 0;
        public const int REEL_SET_FREE          = 1;
		public const int REEL_SET_COUNT			= 2;
			
		/// <summary>
		/// Bonus stage IDs are consecutive, from 91 to 99.
		/// </summary>
		public const int BONUS_TRANS_IN         = 91;
		public const int BONUS_CLICK_TO_CONTINUE= 92;
		public const int BONUS_FREE_SPINS       = 93;
		public const int BONUS_RETRIGGER        = 94;
		public const int BONUS_TALLY            = 95;
		public const int BONUS_TRANS_OUT        = 96;
		public const int BONUS_FIVE_OF_A_KIND   = 97;
		public const int BONUS_WILD_WAVE        = 98;
		public const int BONUS_MUSIC_SYNC       = 99;
		
        /// <summary>
        /// Coordinate slots run from 0 to 19, with COORDS_COUNT as the total. HelpPagesEndPos comes
        /// before HelpPagesStartPos.
        /// </summary>
        public const int COORDS_ReelPlate        = 0;
        public const int COORDS_ReelFrame        = 1;
        public const int COORDS_FSReelFrame      = 2;
        public const int COORDS_Reel1            = 3;
        public const int COORDS_Reel2            = 4;
        public const int COORDS_Reel3            = 5;
        public const int COORDS_Reel4            = 6;
        public const int COORDS_Reel5            = 7;
        public const int COORDS_SymbolSize164x107= 8;
        public const int COORDS_FiveOfKind       = 9;
		public const int COORDS_TransOutScreen   = 10;
        public const int COORDS_TallyFontRect    = 11;
		public const int COORDS_HelpPagesEndPos	 = 12;
        public const int COORDS_HelpPagesStartPos= 13;
        public const int COORDS_DashUnderlay     = 14;
        public const int COORDS_SpinToStart      = 15;
        public const int COORDS_BottomBG         = 16;
		public const int COORDS_RightBG          = 17;
		public const int COORDS_TopBG            = 18;
		public const int COORDS_LeftBG           = 19;
		public const int COORDS_COUNT            = 20;
    }
}
