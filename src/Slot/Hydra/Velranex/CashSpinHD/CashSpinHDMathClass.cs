/*
 * Produces CashSpin's random outcomes from tables read through mathLoader: weighted reel stops for
 * two reel sets, three money bag prizes drawn as one row across three tables, and a weighted wheel
 * stop with its value. InitMathVars and InitWeightTables must run before the Get methods, which
 * index their arrays unchecked.
 */
using System;
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.CashSpinHD {
	public class CashSpinHDMathClass : PhantomMathModel {
		private int[][]						iPickemValues;
		private int[]						iWheelValues;
		private PhantomWeightTable			pwtPickemIndices,//Psuedo Array
											pwtWheelIndices;//Psuedo Array
		private PhantomWeightTable[][]		pwtReelStopWeights;
		
		/// <summary>
		/// Reel set 0 is filled by CreateReelProbs and set 1 by CreateFreeSpinReelProbs.
		/// </summary>
		public CashSpinHDMathClass () {
			iReelProbs = new int[2][][];
			iReelProbsCopy = new int[2][][];
		}

		public override void InitMathVars () {

			base.InitMathVars();

			int iLoop,
				iLoop2;
			
			string	strValueTableName = string.Empty;
			
			#region Init Pickem prizes
			iPickemValues = new int[3][];
			PhantomArrayList<int>[] values = new PhantomArrayList<int>[3];
			for (iLoop = 0; iLoop < iPickemValues.Length; iLoop++) {
				// A table longer than 16 entries throws during the copy; shorter ones leave
				// trailing zeros.
				iPickemValues[iLoop] = new int[16];
				strValueTableName = "PickemValues" + ((iLoop + 1).ToString());
				values[iLoop] = mathLoader.GetValueTable(strValueTableName);
				for (iLoop2 = 0; iLoop2 < values[iLoop].Size (); iLoop2++) {
					iPickemValues[iLoop][iLoop2] = values[iLoop].At(iLoop2);
				}
			}
			#endregion
			#region Init Wheel Value Table
			// A value table longer than 30 throws during the copy; unlisted spots stay 0.
			iWheelValues = new int[30];//Wheel Is always 30 spaces even if some are duplicate extra spots.
			PhantomArrayList<int> valueArray = mathLoader.GetValueTable("WheelIndexValues");
			for (iLoop = 0; iLoop < valueArray.Size (); iLoop++) {
				iWheelValues [iLoop] = valueArray.At (iLoop);
			}
			#endregion
		}

		public override void InitWeightTables () {
			int iLoop, 
				iLoop2;
			
			string	strWeightTableName = string.Empty;
			
			pwtPickemIndices = mathLoader.GetWeightTable("MoneyBagPickemValueWeights");
			pwtWheelIndices = mathLoader.GetWeightTable("WheelIndexWeightTable");
			
			pwtReelStopWeights = new PhantomWeightTable[2][];
			
			// Both reel sets read the same MainWeightedReel_1 to _5 tables.
			for (iLoop = 0; iLoop < 2; iLoop++) {
				pwtReelStopWeights[iLoop] = new PhantomWeightTable[5];
				for (iLoop2 = 0; iLoop2 < 5; iLoop2++) {
					strWeightTableName = "MainWeightedReel_" + (iLoop2+1).ToString();
					pwtReelStopWeights[iLoop][iLoop2] = mathLoader.GetWeightTable(strWeightTableName);
				}
			}
		}

		protected override void CreateReelProbs () {
			base.CreateReelProbs ();

			iReelProbs [0] = mathLoader.GetReelProbs ("Main");
			iReelProbsCopy [0] = iReelProbs[0];
		}

		protected override void CreateFreeSpinReelProbs () {
			iReelProbs[1] = mathLoader.GetReelProbs ("Main");
			iReelProbsCopy [1] = iReelProbs [1];
		}

		protected override void SetReelProbs (bool bDoingFreeSpins) {

		}

		public override int GetNextReelStop (int iReelSetId, int iReel) {
			int iReelLength = iReelProbs [iReelSetId] [iReel].Length;
			int weightedResult = pwtReelStopWeights [iReelSetId] [iReel].GetRandomID ();
			int offset = 2;
			// Moves the weighted id back two stops with wraparound: with 40 stops, id 0 gives 38
			// and id 5 gives 3. Adding the length first keeps the sum non-negative.
			return (weightedResult + iReelLength - offset) % iReelLength;
		}

		public int[][] GetReelProbsForSet (int iReelSetID) {
			return iReelProbs [iReelSetID];
		}
		
		/*****************
		 * Money Bag Bonus
		 *****************/
		public int[] GetMoneyBagPrizes () {
			// One id selects the same column in all three tables, so it must be below 16.
			int iWeight = pwtPickemIndices.GetRandomID ();
			return new int[3] {	iPickemValues[0][iWeight],
								iPickemValues[1][iWeight],
								iPickemValues[2][iWeight]};
		}
		public int GetWheelIndexToStopOn () {
			return pwtWheelIndices.GetRandomID ();
		}
		public int GetWheelValue (int iWheelIndex) {
			return iWheelValues [iWheelIndex];
		}
	}
}
