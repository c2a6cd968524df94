namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain
{
    /// <summary>
    /// The game's celebrations, which also count a bonus win into the player's credits: each amount
    /// added runs from its start time over its duration (milliseconds on PhantomUtil.PhantomGetTimeMS),
    /// the credits rising with the count.
    /// </summary>
    public class MonopolyPartyTrainCelebrations : HydraSlotCelebrations
    {
        private readonly CreditAccumulator pAccumulator = new CreditAccumulator(new PhantomSprite());
        private long lPaid;

        public MonopolyPartyTrainCelebrations(bool showingCash) : base(showingCash)
        {
        }

        public void AddToAccumulator(float duration, long amount, float startTime)
        {
            pAccumulator.Add(amount, duration, startTime);
        }

        public void UpdateAccumulator()
        {
            pAccumulator.Update();
            PayCounted();
        }

        /// <summary>
        /// Pays what every count-up has still to count, at once.
        /// </summary>
        public void AwardRemainingCredits()
        {
            pAccumulator.AwardRemainingCredits();
            PayCounted();
        }

        private void PayCounted()
        {
            PlayerInfo.Credits += pAccumulator.GetCountedCredits() - lPaid;
            lPaid = pAccumulator.GetCountedCredits();
        }
    }
}
