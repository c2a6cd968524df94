namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A running total of value awarded, that a bonus takes back from when a prize is given up.
	/// </summary>
	public class ValueCapper
	{
		public long AccumulatedValue { get; set; }
	}
}
