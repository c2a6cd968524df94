/*
 * Tests the lobby's top bar. It checks the player's level, credits and XP, the credit-award
 * count-up, the hot offer and its countdown, and each button's screen. The tests build on
 * LobbyWorld's level 5 player with 250,000 credits. HotOfferManager.SetOffer sets the offer length
 * in milliseconds before the lobby loads, and the offer's buy-credits screen is closed before
 * other checks.
 */
using System.Linq;
using RENNOTIA.Foundation.P4F;
using RENNOTIA.Foundation.P4F.Lobby;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    public class TopBarTests : LobbyWorld
    {
        [Fact]
        public void FirstFillShowsThePlayerAndRedeemedAwardsCountTheCreditsUpToTheNewTotal()
        {
            StartLobby();
            TopBar bar = Object.FindObjectOfType<TopBar>();
            Assert.Equal(new[] { "5", "250,000", "750" }, new[] { bar.levelNumberText.text, bar.creditsText.text, bar.xpText.text });
            // With the XpPercentage of 0.25 set by LobbyWorld, the progress bar is expected at x
            // 100.
            Assert.Equal(100, bar.progressBar.anchoredPosition.x);
            Assert.False(bar.debugButton.gameObject.activeSelf);

            // Starting the lobby brings up a Credit Award dialog for 12,500 credits.
            GameObject award = Dialog("Credit Award");
            Assert.Equal("You have been awarded 12,500 credits!", TextAt(award, "Message"));
            // Redeem adds the award to PlayerInfo at once: 250,000 + 12,500 = 262,500. The bar
            // instead counts up, showing a value strictly in between right after the tap.
            Tap(award, "Buttons/Redeem");
            Assert.Equal(262500, PlayerInfo.Credits);
            long shown = long.Parse(bar.creditsText.text.Replace(",", ""));
            Assert.InRange(shown, 250001, 262499);

            RunMilliseconds(1000);
            Assert.Equal("262,500", bar.creditsText.text);
        }

        [Fact]
        public void TheHotOfferOpensBuyCreditsOnceUnaskedAndItsCountdownHidesItsButtonAtTheEnd()
        {
            // A 3000 ms offer opens buy credits on its own when the lobby starts.
            HotOfferManager.SetOffer(3000);
            StartLobby();
            TopBar bar = Object.FindObjectOfType<TopBar>();
            Assert.True(bar.hotOfferButton.gameObject.activeSelf);
            Assert.Matches("^00:00:0[1-3]$", bar.hotOfferTimeText.text);
            Object.FindObjectOfType<Play4FunBuyCredits>().Close();
            // Called with false, the check must not open buy credits again after it was closed.
            HotOfferManager.ShowHotOfferIfActive(false);
            RunUntilIdle();
            Assert.Null(Object.FindObjectOfType<Play4FunBuyCredits>());

            // Once the 3 seconds run out, the countdown hides the hot offer button.
            RunMilliseconds(3000);
            Assert.False(bar.hotOfferButton.gameObject.activeSelf);
        }

        [Fact]
        public void TheButtonsOpenTheirScreensAndADevelopmentBuildShowsTheDebugButton()
        {
            // A development build is what makes the debug button visible.
            StandIn.DevelopmentBuild = true;
            // The 60 second offer keeps the hot offer button showing through the whole test.
            HotOfferManager.SetOffer(60000);
            StartLobby();
            Object.FindObjectOfType<Play4FunBuyCredits>().Close();
            TopBar bar = Object.FindObjectOfType<TopBar>();

            Tap(bar.settingsButton);
            GameObject settings = Root("Play4FunSettings(Clone)");
            Assert.Equal("Loyalty Account", TextAt(settings, "LoyaltyLinkButton/Text"));
            Tap(settings, "LoyaltyLinkButton");
            Assert.Null(Object.FindObjectOfType<Play4FunSettings>());
            Assert.NotNull(Object.FindObjectOfType<LoyaltyLinkModal>());

            Tap(bar.buyCreditsButton);
            Tap(bar.hotOfferButton);
            // Buy credits and hot offer each open their own screen, so two screens are open as
            // separate roots.
            Assert.Equal(2, StandIn.Roots.Count(root => root.GetComponent<Play4FunBuyCredits>() != null));

            Assert.True(bar.debugButton.gameObject.activeSelf);
            Tap(bar.debugButton);
            Assert.Contains("Level: 5", TextAt(Dialog("Debug"), "Message"));

            Tap(bar.transform.Find("ExitButton"));
            Assert.Equal("Startup", StandIn.ActiveScene);
        }
    }
}
