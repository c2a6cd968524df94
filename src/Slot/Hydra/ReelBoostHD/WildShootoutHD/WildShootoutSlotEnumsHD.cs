/*
 * Integer IDs shared across the game. Symbol IDs 0 to 16 index the animation tables in
 * WildShootoutAssetMapHD, two bonus codes sit at 200 and 201, and COORDS constants 0 to 39 number
 * layout items named after the textures.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD
{
    public class WildShootoutSlotEnumsHD
    {
        public const int SYMBOL_WILD = 0;

        public const int SYMBOL_SHERIFF = 1;

        public const int SYMBOL_BANDIT = 2;

        /// <summary>
        /// Drawn with the "LadySymbol" art at static position 3.
        /// </summary>
        public const int SYMBOL_CREEPYGIRL = 3;

        public const int SYMBOL_BULLETS = 4;

        /// <summary>
        /// Drawn with the "LootSymbol" art at static position 5.
        /// </summary>
        public const int SYMBOL_CASH = 5;

        public const int SYMBOL_HAT = 6;

        public const int SYMBOL_SPADE = 7;

        public const int SYMBOL_DIAMOND = 8;

        public const int SYMBOL_CLUB = 9;

        public const int SYMBOL_HEART = 10;

        public const int SYMBOL_BONUS = 11;

        /// <summary>
        /// IDs 12 to 16 are sheriff variants. 12 and 13 are split halves, and 14 to 16 repeat the
        /// sheriff, whole and split, with the wild suffix while reusing the same art.
        /// </summary>
        public const int SYMBOL_SHERIFF_TOP = 12;

        public const int SYMBOL_SHERIFF_BOT = 13;

        public const int SYMBOL_SHERIFF_WILD = 14;

        public const int SYMBOL_SHERIFF_TOP_WILD = 15;

        public const int SYMBOL_SHERIFF_BOT_WILD = 16;

        /// <summary>
        /// Sizes pAnims_Main and pAnims_Free, so a new symbol needs this raised and an entry added
        /// in both tables.
        /// </summary>
        public const int SYMBOL_COUNT = 17;

        /// <summary>
        /// Bonus codes start at 200, clear of every symbol ID.
        /// </summary>
        public const int BONUS_NUDGE = 200;

        public const int BONUS_FULL_REEL_WILDS = 201;

        public const int COORDS_Background = 0;

        public const int COORDS_HeatMeterBottom = 1;

        public const int COORDS_HeatMeterTop = 2;

        public const int COORDS_FSHeatMeterBottomcopy = 3;

        public const int COORDS_FSHeatMeterTopcopy = 4;

        /// <summary>
        /// The base frame coordinates run in reverse, from 06 at 5 down to 01 at 10, while the
        /// free-spin ones at 15 to 20 run forward.
        /// </summary>
        public const int COORDS_SherrifFrameReel06 = 5;

        public const int COORDS_SherrifFrameReel05 = 6;

        public const int COORDS_SherrifFrameReel04 = 7;

        public const int COORDS_SherrifFrameReel03 = 8;

        public const int COORDS_SherrifFrameReel02 = 9;

        public const int COORDS_SherrifFrameReel01 = 10;

        public const int COORDS_FSBackground = 11;

        public const int COORDS_FSReelFrame = 12;

        public const int COORDS_FSHeatMeterBottom = 13;

        public const int COORDS_FSHeatMeterTop = 14;

        public const int COORDS_FSSherrifFrameReel01 = 15;

        public const int COORDS_FSSherrifFrameReel02 = 16;

        public const int COORDS_FSSherrifFrameReel03 = 17;

        public const int COORDS_FSSherrifFrameReel04 = 18;

        public const int COORDS_FSSherrifFrameReel05 = 19;

        public const int COORDS_FSSherrifFrameReel06 = 20;

        public const int COORDS_HelpBackground = 21;

        public const int COORDS_OBDERELLogo = 22;

        public const int COORDS_HelpFSPaylines02 = 23;

        public const int COORDS_HelpFSPaylines01 = 24;

        public const int COORDS_HelpBasePaylines02 = 25;

        public const int COORDS_HelpBasePaylines01 = 26;

        public const int COORDS_WinRules = 27;

        public const int COORDS_WinLines = 28;

        public const int COORDS_Help04Text03 = 29;

        public const int COORDS_Help04Text02 = 30;

        public const int COORDS_Help04Text01 = 31;

        public const int COORDS_Help03Text02 = 32;

        public const int COORDS_Help03Text01 = 33;

        public const int COORDS_Help02Text02 = 34;

        public const int COORDS_Help02Text01 = 35;

        public const int COORDS_Help01Text03 = 36;

        public const int COORDS_Help01Text02 = 37;

        public const int COORDS_Help01Text01 = 38;

        public const int COORDS_HelpPageShootOutLogo = 39;

        /// <summary>
        /// One past the last index, 39.
        /// </summary>
        public const int COORDS_COUNT = 40;
    }
}
