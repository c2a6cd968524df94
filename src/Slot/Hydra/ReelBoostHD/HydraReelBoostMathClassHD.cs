namespace RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD
{
	/// <summary>
	/// Reel set 0 holds the base-game strips and set 1 the free-spin strips. The game reads the
	/// free spins awarded, and those awarded again during free spins, from the two tables.
	/// </summary>
	public abstract class HydraReelBoostMathClassHD : PhantomMathModel
	{
		public int[] nFreeSpins;
		public int[] nRetriggerFreeSpins;

		protected HydraReelBoostMathClassHD()
		{
			iReelProbs = new int[2][][];
		}
	}
}
