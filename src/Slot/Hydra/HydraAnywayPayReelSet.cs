namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A reel set that pays without paylines; each game of this kind gives its own payouts.
	/// </summary>
	public abstract class HydraAnywayPayReelSet : HydraReelSet
	{
		protected HydraAnywayPayReelSet()
		{
		}

		public abstract override void DoPaylinePayouts();

		public abstract override void SetScatterPayout(long totalBet, long betPerLine, bool doingFreeSpins);
	}
}
