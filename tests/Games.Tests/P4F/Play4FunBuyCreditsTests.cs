/*
 * Tests the buy-credits screen: the product rows it builds from the store, its store error dialog
 * and a purchase that does not go through. ShowProducts opens the screen for the STANDARD reason
 * with no callback and runs until idle. It then returns the rows under productList in their order.
 */
using System.Linq;
using RENNOTIA.Foundation.P4F;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    public class Play4FunBuyCreditsTests : P4FWorld
    {
        private GameObject[] ShowProducts()
        {
            Play4FunBuyCredits.Show(BuyCreditsDisplayReason.STANDARD, null);
            RunUntilIdle();
            return Object.FindObjectOfType<Play4FunBuyCredits>().productList.Cast<Transform>().Select(row => row.gameObject).ToArray();
        }

        [Fact]
        public void ProductsAreListedFromTheStoreWithTheirCreditsAndLoyaltyMessage()
        {
            GameObject[] rows = ShowProducts();

            // Only the second product has an original amount, so only that row shows
            // OriginalCredits, with 50,000 against a total of 75,000.
            Assert.Equal(new[] { "10,000", "75,000" }, rows.Select(row => TextAt(row, "TotalCredits")));
            Assert.False(rows[0].transform.Find("OriginalCredits").gameObject.activeSelf);
            Assert.True(rows[1].transform.Find("OriginalCredits").gameObject.activeSelf);
            Assert.Equal("50,000", TextAt(rows[1], "OriginalCredits"));
            Assert.Equal(new[] { "Earn 20 points", "Earn 100 points" }, rows.Select(row => TextAt(row, "LoyaltyMessage")));
            // Once the products have loaded, the close button is enabled.
            Assert.True(Object.FindObjectOfType<Play4FunBuyCredits>().transform.Find("CloseButton").GetComponent<Button>().interactable);
        }

        [Fact]
        public void StoreErrorShowsTheErrorDialogWhoseCancelClosesTheScreen()
        {
            Serve("none");
            // With no store data the request fails and a Store Error dialog appears, and Cancel on
            // it closes the whole screen.
            ShowProducts();
            Assert.Equal("Store Error", TextAt(Root("DefaultModal(Clone)"), "Title"));

            Tap(Root("DefaultModal(Clone)"), "Buttons/Cancel");
            Assert.Null(Object.FindObjectOfType<Play4FunBuyCredits>());
        }

        [Fact]
        public void APurchaseComesBackUnpaidAndTheCreditsStay()
        {
            PlayerInfo.Credits = 1000;
            GameObject[] rows = ShowProducts();

            // The purchase comes back unpaid, so the Purchase Failed dialog shows and the 1000
            // credits stay unchanged.
            Tap(rows[1], "BuyButton");
            Assert.Equal("Purchase Failed", TextAt(Root("DefaultModal(Clone)"), "Title"));
            Assert.Equal(1000, PlayerInfo.Credits);
        }
    }
}
