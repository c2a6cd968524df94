/*
 * Loads Zeus III math from mathLoader into the reel-boost base: main-game reel weights go to
 * iReelProbs[0], free-spin weights to iReelProbs[1], and row i of pay table 0 becomes the pays of
 * symbol id i.
 */
using RENNOTIA.Foundation.Slot.Hydra.ReelBoost.ZeusIII;
namespace RENNOTIA.Foundation.Slot.Hydra.ReelBoost.ZeusIII
{
    public abstract class ZeusIIIMathClass : HydraReelBoostMathClass
    {
        protected ZeusIIIMathClass()
            : base()
        {
            
        }

        protected override void CreateReelProbs()
        {
            iReelProbs[0] = mathLoader.GetReelProbs("Main");
        }

        protected override void CreateFreeSpinReelProbs()
        {
            iReelProbs[1] = mathLoader.GetReelProbs("Free");
        }
        #region prizes

        public override void InitSymbolPays(int[][] slotGameSymbolPays)
        {
            int[][] payArray = mathLoader.GetSymbolPayArray(0);
            // payArray needs at least SYMBOL_COUNT rows, one per symbol id, or indexing throws.
            for (int i = 0; i < ZeusIIISlotEnums.SYMBOL_COUNT; i++)
            {
                AddSymbolPay(i, payArray[i]);
            }

            // Runs after all pays are added; the caller's array must hold MAX_SYMBOL_COUNT rows of
            // m_iNumberOfReels entries each.
            for (int i = 0; i < MAX_SYMBOL_COUNT; i++)
            {
                for (int j = 0; j < m_iNumberOfReels; j++)
                {
                    slotGameSymbolPays[i][j] = GetSymbolPay(i, j);
                }
            }
        }

        #endregion Prizes
    }
}
