namespace RENNOTIA.Foundation
{
	/// <summary>
	/// The prizes of a pick bonus, given out in the order they were added.
	/// </summary>
	public class PhantomPickemPrizeList : PhantomArrayList<global::PhantomPickemPrize>
	{
		private int iNext;

		/// <summary>
		/// The next prize, or null once all have been given.
		/// </summary>
		public global::PhantomPickemPrize GetNext()
		{
			return iNext < Size() ? At(iNext++) : null;
		}
	}
}
