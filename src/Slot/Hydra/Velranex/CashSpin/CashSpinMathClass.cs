/*
 * Supplies Cash Spin's random outcomes from tables read through mathLoader: weighted reel stops
 * for two reel sets, a money-bag pick that draws three linked prizes, and a weighted wheel index
 * with its value. InitMathVars fills the fixed value arrays and InitWeightTables fills the weight
 * tables, so both must run before any draw.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.CashSpin
{
	public class CashSpinMathClass : PhantomMathModel
	{
		private int[][] iPickemValues;
		private int[] iWheelValues;

		private PhantomWeightTable pwtPickemIndices;
		private PhantomWeightTable pwtWheelIndices;
		private PhantomWeightTable[][] pwtReelStopWeights;

		// PhantomMathModel Methods

		public CashSpinMathClass()
		{
			iReelProbs = new int[2][][];
			iReelProbsCopy = new int[2][][];
		}

		public override void InitMathVars()
		{
			int i, j;
			string id = string.Empty;

			base.InitMathVars();
			iPickemValues = new int[3][];

			PhantomArrayList<int>[] pSets = new PhantomArrayList<int>[3];
			for (i = 0; i < 3; i++)
			{
				// Sixteen slots per table; a loader table longer than 16 throws, and a shorter one
				// leaves the remaining slots at zero.
				iPickemValues[i] = new int[16];
				id = "PickemValues" + (i + 1).ToString();
				pSets[i] = mathLoader.GetValueTable(id);
				for (j = 0; j < pSets[i].Size(); j++)
				{
					iPickemValues[i][j] = pSets[i].At(j);
				}
			}

			// Thirty wheel values, indexed by the index that the wheel weight table draws.
			iWheelValues = new int[30];
			PhantomArrayList<int> pWheelSet = mathLoader.GetValueTable("WheelIndexValues");
			for (i = 0; i < pWheelSet.Size(); i++)
			{
				iWheelValues[i] = pWheelSet.At(i);
			}
		}

		public override void InitWeightTables()
		{
			int i, j;
			string id = string.Empty;

			pwtPickemIndices = mathLoader.GetWeightTable("MoneyBagPickemValueWeights");
			pwtWheelIndices = mathLoader.GetWeightTable("WheelIndexWeightTable");

			pwtReelStopWeights = new PhantomWeightTable[2][];
			// Both reel sets load the same MainWeightedReel_1 to _5 tables, one per reel.
			for (i = 0; i < 2; i++)
			{
				pwtReelStopWeights[i] = new PhantomWeightTable[5];
				for (j = 0; j < 5; j++)
				{
					id = "MainWeightedReel_" + (j + 1).ToString();
					pwtReelStopWeights[i][j] = mathLoader.GetWeightTable(id);
				}
			}
		}

		protected override void CreateReelProbs()
		{
			base.CreateReelProbs();
			iReelProbs[0] = mathLoader.GetReelProbs("Main");
			iReelProbsCopy[0] = iReelProbs[0];
		}

		protected override void CreateFreeSpinReelProbs()
		{
			// Free-spin set 1 reuses the Main strips, just like set 0.
			iReelProbs[1] = mathLoader.GetReelProbs("Main");
			iReelProbsCopy[1] = iReelProbs[1];
		}

		protected override void SetReelProbs(bool bDoingFreeSpins)
		{

		}

		public override int GetNextReelStop(int iReelSetId, int iReel)
		{
			int iProbsLength = iReelProbs[iReelSetId][iReel].Length;
			int iWeightIndexID = pwtReelStopWeights[iReelSetId][iReel].GetRandomID();
			int iTileOffset = 2;
			// Moves two positions back from the weighted id and wraps around: with 40 stops, id 5
			// gives 3 and id 0 gives 38.
			int iNextIndex = (iWeightIndexID + iProbsLength - iTileOffset) % iProbsLength;
			return iNextIndex;
		}

		public int[][] GetReelProbsForSet(int iReelSetID)
		{
			return iReelProbs[iReelSetID];
		}

		public int[] GetMoneyBagPrizes()
		{
			// One draw picks the column for all three prize tables, so the three prizes always
			// come from the same index.
			int iWeightID = pwtPickemIndices.GetRandomID();
			// returns the pickem values based on the weight ID
			return new int[]
			{
				iPickemValues[0][iWeightID],
				iPickemValues[1][iWeightID],
				iPickemValues[2][iWeightID]
			};
		}

		public int GetWheelIndexToStopOn()
		{
			return pwtWheelIndices.GetRandomID();
		}

		public int GetWheelValue(int iWheelIndex)
		{
			return iWheelValues[iWheelIndex];
		}

	}
}
