/*
 * Checks that store and receipt JSON, parsed through JsonUtils, yields the expected derived
 * values: credit totals, pre-sale credits, loyalty earnings, sale multipliers and credits awarded.
 * Each test parses an inline JSON literal through a shared helper that fails the test on any
 * deserialization error.
 */
using System.Globalization;
using Solmevio;
using Xunit;
using Assert = Xunit.Assert;

namespace Games.Tests
{
    public class StoreManagerTests
    {
        private static T Parse<T>(string json)
        {
            T parsed = default(T);
            // If neither callback assigns a result, the helper returns default(T).
            JsonUtils.Deserialize<T>(json, result => parsed = result, error => Assert.Fail(error));
            return parsed;
        }

        [Fact]
        public void StoreProductsGiveTotalsOriginalCreditsAndLoyaltyEarnings()
        {
            StoreInfo store = Parse<StoreInfo>(@"{
                ""store_items"": [
                    { ""item_id"": ""a"", ""credits"": 1000, ""bonus"": 250, ""sale_item"": { ""orig_credits"": 800, ""orig_bonus"": 200 },
                      ""loyalty_earn"": [ { ""points"": ""50"" }, { } ] },
                    { ""item_id"": ""b"", ""credits"": 500, ""bonus"": 0 }
                ],
                ""sale"": { ""name"": ""Weekend"", ""multiplier"": ""2"" } }");

            StoreProduct onSale = store.products[0];
            // 1250 is credits 1000 plus bonus 250.
            Assert.Equal(1250, onSale.TotalCredits);
            // 1000 is sale_item's orig_credits 800 plus orig_bonus 200; product b has no
            // sale_item, so it expects its own 500 + 0.
            Assert.Equal(1000, onSale.OriginalCredits);
            Assert.Equal(500, store.products[1].OriginalCredits);
            Assert.Equal("points", onSale.LoyaltyEarning(0).currencyName);
            Assert.Equal("50", onSale.LoyaltyEarning(0).currencyValue);
            // An empty loyalty entry and an index past the list's end both read as null.
            Assert.Null(onSale.LoyaltyEarning(1));
            Assert.Null(onSale.LoyaltyEarning(2));
            Assert.True(store.HasSale);
            Assert.Equal(2f, store.sale.SaleMultiplier);
        }

        [Fact]
        public void SaleWithoutMultiplierCountsOnce()
        {
            // With no multiplier given, the sale counts once.
            Assert.Equal(1f, Parse<StoreInfo>(@"{ ""sale"": { ""name"": ""Weekend"" } }").sale.SaleMultiplier);
        }

        [Fact]
        public void SaleMultiplierReadsADecimalPointWhereTheDeviceUsesAComma()
        {
            CultureInfo device = CultureInfo.CurrentCulture;
            CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            comma.NumberFormat.NumberDecimalSeparator = ",";
            comma.NumberFormat.NumberGroupSeparator = ".";
            // With a comma as the decimal separator, "1.5" must still read as 1.5, so multiplier
            // parsing must not depend on the current culture.
            CultureInfo.CurrentCulture = comma;
            try
            {
                Assert.Equal(1.5f, Parse<StoreInfo>(@"{ ""sale"": { ""multiplier"": ""1.5"" } }").sale.SaleMultiplier);
            }
            finally
            {
                // Restoring the culture keeps later tests unaffected, since tests run one at a
                // time.
                CultureInfo.CurrentCulture = device;
            }
        }

        [Fact]
        public void ReceiptGivesCreditsAwarded()
        {
            CasinoStoreReceipts receipts = Parse<CasinoStoreReceipts>(@"{ ""receipts"": [
                { ""monetary_cost"": ""4.99"", ""loyalty_message"": ""You earned 5 points"",
                  ""usercurrency"": { ""user_credits"": 15000, ""prev_credits"": 5000, ""purchase_amount"": 10000 } } ] }");

            // Both purchase_amount and user_credits minus prev_credits give 10000, so either
            // derivation passes.
            Assert.Equal(10000, receipts.receipts[0].userCurrency.CreditsAwarded);
            Assert.Equal("You earned 5 points", receipts.receipts[0].LoyaltyMessage);
        }
    }
}
