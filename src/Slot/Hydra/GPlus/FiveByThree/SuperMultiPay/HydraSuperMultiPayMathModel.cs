/*
 * Sets up five reel-probability slots plus a copy; GetReelProbsForSet returns the tables stored
 * under one set index.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPay  
{  
	public abstract class HydraSuperMultiPayMathModel : PhantomMathModel  
	{  
		public HydraSuperMultiPayMathModel() {  
			iReelProbs = new int[5][][];  
			iReelProbsCopy = new int[5][][];  
		}

		public int[][] GetReelProbsForSet( int iSetID ) {  
			return iReelProbs[iSetID];  
		}

	}  
}  
