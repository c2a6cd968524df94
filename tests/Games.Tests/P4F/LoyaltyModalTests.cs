/*
 * Tests the loyalty modals: info, congratulations, link and the two nags. It covers the texts they
 * take from CasinoInfo, their error dialogs and how each modal hands over to the next. Most tests
 * instantiate a prefab from the LOYALTY resource folder or call a nag's Show, then run until idle.
 * After that they inspect root objects and breadcrumbs in StandIn's log. Serve("none") makes every
 * request answer 404, which drives the error cases.
 */
using System.Linq;
using RENNOTIA.Foundation.P4F;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    public class LoyaltyModalTests : P4FWorld
    {
        [Theory]
        [InlineData(null, "Marquee Account Info")]
        [InlineData("Club Account", "Club Account")]
        public void InfoModalTakesInputOnceTheAnswerComesAndListsTheItemsUnderTheHeader(string configured, string header)
        {
            // A null header falls back to the default Marquee Account Info, and a configured one
            // is shown as given.
            CasinoInfo.HeaderAccountInfo = configured;
            Object.Instantiate(Resources.Load(LOYALTY + LoyaltyLinkInfo.LOYALTY_INFO_MODAL_NAME));
            // After one frame the modal has started but its request has not answered, so the close
            // button is still disabled.
            StandIn.RunFrame();
            LoyaltyInfoModal modal = Object.FindObjectOfType<LoyaltyInfoModal>();
            Button close = modal.transform.Find("CloseButton").GetComponent<Button>();
            Assert.False(close.interactable);

            RunUntilIdle();
            Assert.True(close.interactable);
            Assert.Equal(header, modal.partnerInfoHeader.text);
            // The scroll container lists each item as a label followed by its value, with the
            // points number shown with a thousands separator.
            Assert.Equal(new[] { "Tier:", "Gold", "Points:", "1,250" },
                modal.transform.Find("ScrollContainer").GetComponentsInChildren<Text>().Select(text => text.text));
        }

        [Fact]
        public void InfoErrorShowsTheErrorDialogWhoseCancelClosesTheModal()
        {
            Serve("none");
            Open(LOYALTY + LoyaltyLinkInfo.LOYALTY_INFO_MODAL_NAME);
            GameObject dialog = Root("DefaultModal(Clone)");
            Assert.Equal("Loyalty Info Error", TextAt(dialog, "Title"));
            // The dialog's message carries the 404 from the missing data folder.
            Assert.Contains("404", TextAt(dialog, "Message"));

            // Cancel closes both the error dialog and the info modal behind it.
            Tap(dialog, "Buttons/Cancel");
            Assert.Null(Object.FindObjectOfType<LoyaltyInfoModal>());
            Assert.Null(Root("DefaultModal(Clone)"));
        }

        [Fact]
        public void CongratsShowsTheLinkCreditsAndViewAccountInfoOpensTheInfoModalInItsPlace()
        {
            CasinoInfo.AccountLinkingCredits = "25000";
            GameObject congrats = Open(LOYALTY + LoyaltyLinkInfo.LOYALTY_CONGRATS_MODAL_NAME);
            // The credits setting 25000 is formatted with a thousands separator and an x prefix.
            Assert.Equal("x 25,000", TextAt(congrats, "CreditAmount"));

            // The info modal replaces the congratulations modal rather than opening on top of it.
            Tap(congrats, "ViewAccountInfoButton");
            Assert.Null(Object.FindObjectOfType<LoyaltyLinkCongratsModal>());
            Assert.NotNull(Object.FindObjectOfType<LoyaltyInfoModal>());
        }

        [Theory]
        [InlineData(null, null, "Earn tier points on each purchase!", "Earn tier points on each purchase!")]
        [InlineData("Link your card", "Buy and earn", "Link your card", "Buy and earn")]
        public void NagsShowTheirMessages(string linkText, string earnText, string shownLink, string shownEarn)
        {
            // Null texts fall back to the shared default message for both nags.
            CasinoInfo.LoyaltyLinkNagText = linkText;
            CasinoInfo.LoyaltyPointsEarningNagText = earnText;
            LinkNagModal.Show();
            EarnNagModal.Show();
            RunUntilIdle();

            Assert.Equal(shownLink, TextAt(Root(LinkNagModal.MODAL_NAME), "PromoMessage"));
            Assert.Equal(shownEarn, TextAt(Root(EarnNagModal.MODAL_NAME), "PromoMessage"));
        }

        [Fact]
        public void LinkNagOpensTheLinkModalAndASuccessfulLinkOpensCongrats()
        {
            CasinoInfo.HeaderAccountLink = "Link";
            CasinoInfo.SubheaderAccountLink = "Get credits";
            CasinoInfo.UsernameFieldName = "Card #";
            CasinoInfo.PasswordFieldName = "Code";
            LinkNagModal.Show();
            RunUntilIdle();

            // The nag closes itself and logs a closing breadcrumb, then opens the link modal with
            // the header, subheader and field labels from CasinoInfo.
            Tap(Root(LinkNagModal.MODAL_NAME), "LinkButton");
            Assert.Null(Object.FindObjectOfType<LinkNagModal>());
            Assert.True(Logged("LinkNagModal Closing"));
            LoyaltyLinkModal link = Object.FindObjectOfType<LoyaltyLinkModal>();
            Assert.Equal(new[] { "Link", "Get credits", "Card #", "Code" },
                new[] { link.header.text, link.subheader.text, link.idPlaceholder.text, link.pinPlaceholder.text });

            // With the working data folder the link succeeds, so the link modal is replaced by the
            // congratulations modal.
            link.idInput.text = "1234";
            link.pinInput.text = "0000";
            Tap(link.transform.Find("LinkButton"));
            Assert.Null(Object.FindObjectOfType<LoyaltyLinkModal>());
            Assert.NotNull(Object.FindObjectOfType<LoyaltyLinkCongratsModal>());
        }

        [Fact]
        public void FailedLinkShowsTheErrorAndKeepsTheLinkModalForAnotherTry()
        {
            Serve("none");
            GameObject link = Open(LOYALTY + LoyaltyLinkInfo.LOYALTY_LINK_MODAL_NAME);
            Tap(link, "LinkButton");
            Assert.Equal("Loyalty Link Error", TextAt(Root("DefaultModal(Clone)"), "Title"));
            // While the error dialog is up, the link button stays disabled so no second request
            // can start.
            Assert.False(link.transform.Find("LinkButton").GetComponent<Button>().interactable);

            // OK enables the button again and leaves the link modal open, and no congratulations
            // modal appears.
            Tap(Root("DefaultModal(Clone)"), "Buttons/OK");
            Assert.True(link.transform.Find("LinkButton").GetComponent<Button>().interactable);
            Assert.Null(Object.FindObjectOfType<LoyaltyLinkCongratsModal>());
        }

        [Fact]
        public void EarnNagBuyButtonOpensBuyCreditsForLoyaltyAndClosesTheNag()
        {
            EarnNagModal.Show();
            RunUntilIdle();

            // Buy closes the nag and opens the buy-credits screen, whose logged breadcrumb names
            // LOYALTY as the reason.
            Tap(Root(EarnNagModal.MODAL_NAME), "BuyButton");
            Assert.Null(Object.FindObjectOfType<EarnNagModal>());
            Assert.True(Logged("EarnNagModal Closing"));
            Assert.NotNull(Object.FindObjectOfType<Play4FunBuyCredits>());
            Assert.True(Logged("Play4FunBuyCredits Starting, reason: LOYALTY"));
        }
    }
}
