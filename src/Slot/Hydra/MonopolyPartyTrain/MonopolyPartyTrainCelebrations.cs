using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain
{
	/// <summary>
	/// The game's celebrations, which also count a bonus win into the player's credits: each amount
	/// added runs from its start time over its duration (milliseconds on PhantomUtil.PhantomGetTimeMS),
	/// the credits rising with the count.
	/// </summary>
	public class MonopolyPartyTrainCelebrations : HydraSlotCelebrations
	{
		private class Countup
		{
			public long lAmount;
			public long lPaid;
			public float fDuration;
			public float fStartTime;
		}

		private readonly List<Countup> pList_Countups = new List<Countup>();

		public MonopolyPartyTrainCelebrations(bool showingCash) : base(showingCash)
		{
		}

		public void AddToAccumulator(float duration, long amount, float startTime)
		{
			Countup pCountup = new Countup();
			pCountup.lAmount = amount;
			pCountup.fDuration = duration;
			pCountup.fStartTime = startTime;
			pList_Countups.Add(pCountup);
		}

		public void UpdateAccumulator()
		{
			float fTime = PhantomUtil.PhantomGetTimeMS();
			foreach (Countup pCountup in pList_Countups.ToArray())
			{
				if (fTime < pCountup.fStartTime)
				{
					continue;
				}
				float t = pCountup.fDuration <= 0 ? 1.0f : System.Math.Min(1.0f, (fTime - pCountup.fStartTime) / pCountup.fDuration);
				Pay(pCountup, (long)(pCountup.lAmount * (double)t));
				if (t >= 1.0f)
				{
					pList_Countups.Remove(pCountup);
				}
			}
		}

		/// <summary>
		/// Pays what every count-up has still to count, at once.
		/// </summary>
		public void AwardRemainingCredits()
		{
			foreach (Countup pCountup in pList_Countups)
			{
				Pay(pCountup, pCountup.lAmount);
			}
			pList_Countups.Clear();
		}

		private static void Pay(Countup pCountup, long lCounted)
		{
			PlayerInfo.Credits += lCounted - pCountup.lPaid;
			pCountup.lPaid = lCounted;
		}
	}
}
