namespace RENNOTIA.Foundation.Slot.Hydra.Colossal
{
	/// <summary>
	/// Reel set 0 holds the base-game strips and set 1 the free-spin strips.
	/// </summary>
	public abstract class HydraColossalMathClass : PhantomMathModel
	{
		protected HydraColossalMathClass()
		{
			iReelProbs = new int[2][][];
		}
	}
}
