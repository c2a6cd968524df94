/*
 * Abstract math base that adds mystery-symbol and tall-symbol hooks to HydraColossalMathClass.
 * Each hook defaults to a neutral answer: zero symbols to create, no symbol counted as mystery, -1
 * for the reveal symbol, and nothing done to tall symbols.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Colossal.Jackpot
{
    public abstract class HydraColossalJackpotsMathClass : HydraColossalMathClass
    {
        public HydraColossalJackpotsMathClass()
        {
        }

        public virtual int GetNumberOfMysterySymbolsToCreate(int iSymbolID, bool bDoingFreeSpins)
        {
            return 0;
        }

        public virtual bool[][] GetMysterySymbolPositions(int iNumberOfSymbolsToGenerate, bool bDoingFreeSpins)
        {
            int u, v;
            // Always returns a fresh 5 by 12 grid with every cell false, whatever count is passed
            // in.
            bool[][] positions = new bool[5][];

            for (u = 0; u < 5; u++)
            {
                positions[u] = new bool[12];
                for (v = 0; v < 12; v++)
                    positions[u][v] = false;
            }

            return positions;
        }

        public virtual bool IsThisSymbolAMysterySymbol(int iSymbolID)
        {

            return false;
        }

        public virtual int GetSymbolForMysterySymbolReveal(bool bDoingFreeSpins)
        {
            return -1;
        }

        public virtual void ChangeTallSymbolsToIndividual(bool bDoingFreeSpins)
        {
        }
    }
}
