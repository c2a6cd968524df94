/*
 * Tests that LoyaltyModalManager's counter opens each nag modal only when its count reaches the
 * configured threshold. Each IncrementCounter is followed by RunUntilIdle, so any modal it opens
 * has been created before the check.
 */
using RENNOTIA.Foundation.P4F;
using RENNOTIA.Foundation.P4F.Lobby;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    public class LoyaltyModalManagerTests : P4FWorld
    {
        [Fact]
        public void ShowsEachNagAtItsThresholdAndNotBefore()
        {
            CasinoInfo.LoyaltyLinkingEnabled = true;
            CasinoInfo.LoyaltyEarningsToggle = true;
            CasinoInfo.LoyaltyEarningsNagToggle = true;
            // With thresholds 2 and 3, the first increment shows nothing, the second shows the
            // link nag only, and the third shows the earn nag.
            CasinoInfo.LoyaltyLinkNagModalThreshold = 2;
            CasinoInfo.LoyaltyPointsEarningNagThreshold = 3;

            LoyaltyModalManager.IncrementCounter();
            RunUntilIdle();
            Assert.Null(Object.FindObjectOfType<LinkNagModal>());

            LoyaltyModalManager.IncrementCounter();
            RunUntilIdle();
            Assert.NotNull(Object.FindObjectOfType<LinkNagModal>());
            Assert.Null(Object.FindObjectOfType<EarnNagModal>());

            LoyaltyModalManager.IncrementCounter();
            RunUntilIdle();
            Assert.NotNull(Object.FindObjectOfType<EarnNagModal>());
        }

        [Fact]
        public void KeepsTheEarnNagHiddenWhileItsToggleIsOff()
        {
            // The toggles stay null from the base class, so even a threshold of 1 shows no earn
            // nag.
            CasinoInfo.LoyaltyPointsEarningNagThreshold = 1;

            LoyaltyModalManager.IncrementCounter();
            RunUntilIdle();
            Assert.Null(Object.FindObjectOfType<EarnNagModal>());
        }
    }
}
