/*
 * Integer ids for the 17 Zeus III symbols, 0 through 16, and for two bonus kinds. SYMBOL_COUNT
 * bounds the pay-loading loop, so a new symbol id needs its own pay-table row and a raised count.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.ReelBoost.ZeusIII
{
    public class ZeusIIISlotEnums
    {
        public const int SYMBOL_WILD = 0;
        public const int SYMBOL_ZEUS = 1;
        public const int SYMBOL_PEGASUS = 2;
        public const int SYMBOL_SHIP = 3;
        public const int SYMBOL_HELMET = 4;
        public const int SYMBOL_VASE = 5;
        public const int SYMBOL_COIN = 6;
        public const int SYMBOL_SPADE = 7;
        public const int SYMBOL_DIAMOND = 8;
        public const int SYMBOL_CLUB = 9;
        public const int SYMBOL_HEART = 10;
        public const int SYMBOL_BONUS = 11;
        public const int SYMBOL_ZEUS_TOP = 12;
        public const int SYMBOL_ZEUS_BOT = 13;
        public const int SYMBOL_ZEUS_WILD = 14;
        public const int SYMBOL_ZEUS_TOP_WILD = 15;
        public const int SYMBOL_ZEUS_BOT_WILD = 16;
        public const int SYMBOL_COUNT = 17;
        /// <summary>
        /// Bonus ids are a separate numbering that reuses the values 0 and 1.
        /// </summary>
        public const int BONUS_NUDGE = 0;
        public const int BONUS_FULL_REEL_WILDS = 1;
    }
}
