namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain
{
    /// <summary>
    /// A pick bonus as the game runs it (times in milliseconds on PhantomUtil.PhantomGetTimeMS): the
    /// prizes and the intro, then a pick for each click inside a button, the cards put back for the
    /// next pick, and once the prizes run out the payout, which a click may skip, until the end time.
    /// </summary>
    public interface IMonopolyPickemMediaController
    {
        void InitializePrizeList(PhantomPickemPrizeList pickPrizeList, long iBetPerLine);

        /// <summary>
        /// Returns how long the intro takes.
        /// </summary>
        float PerformIntroAnimation(float fTime);

        void EnteringWaitForPick();

        bool IsClickInsideButton(PhantomPoint pPoint);

        /// <summary>
        /// Returns how long the pick takes until the next can be made, or until the payout begins.
        /// </summary>
        float PerformClick(PhantomPoint pPoint_ClickPoint, float fTime);

        void ResetForNewPick();

        /// <summary>
        /// 0 until the last pick is made.
        /// </summary>
        float GetBonusEndTime();

        /// <summary>
        /// Returns how long the bonus's end music plays.
        /// </summary>
        float SkipPayout();

        void EndBonus();

        void Update();

        void Draw();
    }
}
