/*
 * Tests how LoyaltyLinkInfo turns CasinoInfo settings into display texts, link credits and nag
 * settings. P4FWorld clears every CasinoInfo property to null before each test. So a test sets
 * only the settings it cares about and reads LoyaltyLinkInfo's static properties back.
 */
using System;
using System.Reflection;
using Xunit;

namespace Games.Tests
{
    public class LoyaltyLinkInfoTests : P4FWorld
    {
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void EmptySettingsGiveTheDefaults(string empty)
        {
            // Reflection sets every string setting of CasinoInfo, so both null and an empty string
            // are shown to give the same defaults.
            foreach (PropertyInfo setting in typeof(CasinoInfo).GetProperties())
            {
                if (setting.PropertyType == typeof(string))
                {
                    setting.SetValue(null, empty);
                }
            }

            // The link nag and the points-earning nag share the same default message.
            Assert.Equal(new[] { "Loyalty Account", "Link Accounts", "Earn credits when you link your loyalty account!", "Loyalty ID #", "PIN",
                                 "Marquee Account Info", "Earn tier points on each purchase!", "Earn tier points on each purchase!" },
                new[] { LoyaltyLinkInfo.Text_SettingsLink, LoyaltyLinkInfo.Text_LinkHeader, LoyaltyLinkInfo.Text_LinkSubheader,
                        LoyaltyLinkInfo.Text_IDPlaceholder, LoyaltyLinkInfo.Text_PINPlaceholder, LoyaltyLinkInfo.Text_InfoHeader,
                        LoyaltyLinkInfo.LoyaltyLinkNagText, LoyaltyLinkInfo.LoyaltyPointsEarningNagText });
            // With no credits setting, LinkCredits reads 0, while both nag thresholds default to
            // 10.
            Assert.Equal(0, LoyaltyLinkInfo.LinkCredits);
            Assert.Equal(10, LoyaltyLinkInfo.LoyaltyLinkNagThreshold);
            Assert.Equal(10, LoyaltyLinkInfo.LoyaltyPointsEarningNagThreshold);
        }

        /// <summary>
        /// Each row reads: linking, earnings toggle, nag toggle, expected result. Only all three
        /// true enables the nag, and a null toggle counts as off.
        /// </summary>
        [Theory]
        [InlineData(true, true, true, true)]
        [InlineData(false, true, true, false)]
        [InlineData(true, null, true, false)]
        [InlineData(true, true, null, false)]
        public void TheNagIsEnabledOnlyWithEarningsEnabled(bool linking, bool? earnings, bool? nag, bool nagEnabled)
        {
            CasinoInfo.LoyaltyLinkingEnabled = linking;
            CasinoInfo.LoyaltyEarningsToggle = earnings;
            CasinoInfo.LoyaltyEarningsNagToggle = nag;

            Assert.Equal(nagEnabled, LoyaltyLinkInfo.IsLoyaltyEarningsNagEnabled);
        }

        [Fact]
        public void LinkCreditsAreWrittenBackAndReadAgain()
        {
            // The setter stores the number as text in CasinoInfo.AccountLinkingCredits, and the
            // getter parses that text back.
            LoyaltyLinkInfo.LinkCredits = 75000;

            Assert.Equal("75000", CasinoInfo.AccountLinkingCredits);
            Assert.Equal(75000, LoyaltyLinkInfo.LinkCredits);
        }

        [Fact]
        public void NonNumericLinkCreditsThrow()
        {
            CasinoInfo.AccountLinkingCredits = "lots";

            // Text that isn't a number is not replaced by a default; reading LinkCredits throws.
            Assert.Throws<FormatException>(() => LoyaltyLinkInfo.LinkCredits);
        }
    }
}
