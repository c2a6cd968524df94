namespace RENNOTIA.Foundation.Slot.BuffaloSpirit
{
    /// <summary>
    /// Reads the "Main" and "Free" strips and the pays of the game's math document: set 0 is the
    /// base game and set 1 free spins.
    /// </summary>
    public class BuffaloSpiritMathObderel92Percent : PhantomMathModel
    {
        public BuffaloSpiritMathObderel92Percent()
        {
            iReelProbs = new int[2][][];
        }

        protected override void CreateReelProbs()
        {
            iReelProbs[0] = mathLoader.GetReelProbs("Main");
        }

        protected override void CreateFreeSpinReelProbs()
        {
            iReelProbs[1] = mathLoader.GetReelProbs("Free");
        }
    }
}
