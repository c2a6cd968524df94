namespace RENNOTIA.Foundation.Slot.Hydra.ReelBoost
{
	/// <summary>
	/// Reel set 0 holds the base-game strips and set 1 the free-spin strips.
	/// </summary>
	public abstract class HydraReelBoostMathClass : PhantomMathModel
	{
		protected HydraReelBoostMathClass()
		{
			iReelProbs = new int[2][][];
		}
	}
}
