/*
 * Loads Wild Shootout math from the math loader: base reel probabilities into iReelProbs slot 0,
 * free-spin ones into slot 1, and the Free_Spins_Awarded table into nFreeSpins before base
 * initialization.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD
{
    public class WildShootoutMathModelHD : HydraReelBoostMathClassHD
    {
        protected override void CreateReelProbs()
        {
            iReelProbs[0] = mathLoader.GetReelProbs("Main");
        }

        protected override void CreateFreeSpinReelProbs()
        {
            iReelProbs[1] = mathLoader.GetReelProbs("Free");
        }

        public override void InitMathVars()
        {
            PhantomArrayList<int> phantomArrayList = mathLoader.GetValueTable("Free_Spins_Awarded");
            nFreeSpins = new int[phantomArrayList.Size()];
            for (int i = 0; i < phantomArrayList.Size(); i++)
            {
                nFreeSpins[i] = phantomArrayList.At(i);
            }
            // Retriggers reference the same array, not a copy.
            nRetriggerFreeSpins = nFreeSpins;
            base.InitMathVars();
        }
    }
}
