/*
 * Supplies the CashWave reel math. Reel probability data and per-reel weight tables are read from
 * the math loader for the main and free-spin reel sets, and GetNextReelStop draws a stop from
 * those tables. The key and prefix arrays are indexed by reel-set ID: Main and BaseR_ for set 0,
 * Free and FSR_ for set 1.
 */
using System;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.CashWave
{
	public class CashWaveMathClass : PhantomMathModel
	{
		public const int NUM_REELS = 5;
		
        private PhantomWeightTable[][] pwtReelWeights;
		
        public CashWaveMathClass()
        {
            // The outer dimension is the reel-set count.
            iReelProbs = new Int32[CashWaveSlotEnums.REEL_SET_COUNT][][];
            iReelProbsCopy = new Int32[CashWaveSlotEnums.REEL_SET_COUNT][][];
        }
		
		protected override void CreateReelProbs()
        {
            string[] reelProbKeys = 
			{
                "Main",
                "Free"
            };

            for (int i = 0; i < CashWaveSlotEnums.REEL_SET_COUNT; i++)
            {
                iReelProbs[i] = mathLoader.GetReelProbs(reelProbKeys[i]);
            }
        }
		
        public override void InitWeightTables()
        {
            string[] weightTablePrefixes = { "BaseR_", "FSR_" };

            pwtReelWeights = new PhantomWeightTable[CashWaveSlotEnums.REEL_SET_COUNT][];

            for (int i = 0; i < CashWaveSlotEnums.REEL_SET_COUNT; i++)
            {
                pwtReelWeights[i] = new PhantomWeightTable[NUM_REELS];

                for (int j = 0; j < NUM_REELS; j++)
                {
                    pwtReelWeights[i][j] = new PhantomWeightTable();
                    // Table names are the prefix plus the reel index, for example BaseR_0 to
                    // BaseR_4 for the main set.
                    pwtReelWeights[i][j] = mathLoader.GetWeightTable(weightTablePrefixes[i] + j);
                }
            }
        }

        public override int GetNextReelStop(int iReelSetId, int iReel)
        {
			// Shifts the drawn ID back two places with wraparound, and adding numItems keeps the
			// sum non-negative. With 40 items, ID 0 gives 38 and ID 7 gives 5. An empty table
			// would make the modulo throw.
			int reelStopOffset = -2;
            int numItems = pwtReelWeights[iReelSetId][iReel].GetNumberOfItems();
            return (pwtReelWeights[iReelSetId][iReel].GetRandomID() + numItems + reelStopOffset) % numItems;
        }
		
		/// <summary>
		/// Returns the stored array itself rather than a copy, so a caller that changes it changes
		/// the model's data.
		/// </summary>
		public Int32[][] GetReelProbsForSet(int iReelSetID)
        {
            return iReelProbs[iReelSetID];
        }
	}
}
