using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain
{
    /// <summary>
    /// Counts credits up on a sprite's text: each amount added runs from its start time over its
    /// duration (milliseconds on PhantomUtil.PhantomGetTimeMS) on top of what was counted before.
    /// </summary>
    public class CreditAccumulator
    {
        private class Countup
        {
            public long lAmount;
            public float fDuration;
            public float fStartTime;
        }

        private readonly PhantomSprite pSprite_Text;
        private readonly List<Countup> pList_Countups = new List<Countup>();
        private long lAwarded;
        private long lCounted;

        public CreditAccumulator(PhantomSprite sprite)
        {
            pSprite_Text = sprite;
        }

        public void Add(long amount, float duration, float startTime)
        {
            Countup pCountup = new Countup();
            pCountup.lAmount = amount;
            pCountup.fDuration = duration;
            pCountup.fStartTime = startTime;
            pList_Countups.Add(pCountup);
        }

        public void Update()
        {
            float fTime = PhantomUtil.PhantomGetTimeMS();
            long lShown = lAwarded;
            foreach (Countup pCountup in pList_Countups.ToArray())
            {
                float t = fTime < pCountup.fStartTime ? 0.0f : pCountup.fDuration <= 0 ? 1.0f : System.Math.Min(1.0f, (fTime - pCountup.fStartTime) / pCountup.fDuration);
                lShown += (long)(pCountup.lAmount * (double)t);
                if (t >= 1.0f)
                {
                    lAwarded += pCountup.lAmount;
                    pList_Countups.Remove(pCountup);
                }
            }
            lCounted = lShown;
            pSprite_Text.SetText(PhantomUtil.GetFormattedCreditsString(lCounted));
        }

        /// <summary>
        /// Ends every count-up at once, at its whole amount.
        /// </summary>
        public void AwardRemainingCredits()
        {
            foreach (Countup pCountup in pList_Countups)
            {
                lAwarded += pCountup.lAmount;
            }
            pList_Countups.Clear();
            lCounted = lAwarded;
            pSprite_Text.SetText(PhantomUtil.GetFormattedCreditsString(lCounted));
        }

        /// <summary>
        /// What the count shows now.
        /// </summary>
        public long GetCountedCredits()
        {
            return lCounted;
        }
    }
}
