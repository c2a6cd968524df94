/*
 * Top reel set that pays ways, with payline and scatter payouts made empty.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.BladeHD.Shoji
{
    public class ShojiTopReelSet : HydraAnywayPayReelSet
    {
        public ShojiTopReelSet() : base()      {}

		//No Paylines for this game
        public override void DoPaylinePayouts()
		{ }

        public override void SetScatterPayout(long totalBet, long betPerLine, bool doingFreeSpins)
        { }

        /// <summary>
        /// Reads the reel's current symbol directly, even mid-spin.
        /// </summary>
        public HydraSymbol GetHydraSymbolImageWhileSpinning(int reel, int row)
        {
            return pListReels.At(reel).GetReelSymbol(row);
        }
    }
}
