/*
 * Defines the JSON shapes of store and purchase responses, mapped through Newtonsoft property
 * names, plus small computed properties over them. A StoreInfo lists StoreProducts and may carry a
 * store-wide sale. Each product may carry its own ProductSale holding its pre-sale amounts.
 * Receipts report the user's credit balance before and after a purchase, and the awarded credits
 * are derived from those two balances.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace Solmevio
{
    public class StoreInfo : BaseResponse
    {
        [JsonProperty(PropertyName = "store_items")]
        public List<StoreProduct> products;

        [JsonProperty(PropertyName = "sale")]
        public StoreSaleInfo sale;

        /// <summary>
        /// This is true whenever the response held a "sale" object, whatever that object's
        /// contents.
        /// </summary>
        public bool HasSale { get { return sale != null; } }
    }

    public class StoreProduct
    {
        [JsonProperty(PropertyName = "item_id")]
        public string id;

        [JsonProperty(PropertyName = "credits")]
        public long baseCredits;

        [JsonProperty(PropertyName = "bonus")]
        public long bonusCredits;

        [JsonProperty(PropertyName = "price")]
        public int price;

        [JsonProperty(PropertyName = "loyalty_earnings_message")]
        public string loyaltyEarningsMessage;

        [JsonProperty(PropertyName = "sale_item")]
        public ProductSale sale;

        [JsonProperty(PropertyName = "loyalty_earn")]
        public List<Dictionary<string, string>> loyaltyEarnings;

        public bool HasSale { get { return sale != null; } }

        public long TotalCredits
        {
            // For example, 1000 base credits and 250 bonus credits give 1250.
            get { return baseCredits + bonusCredits; }
        }

        public long OriginalCredits
        {
            //If we're on Sale, return the original amount
            get
            {
                // With a sale, the pre-sale figures are summed instead. For example, orig_credits
                // 800 and orig_bonus 200 give 1000, while TotalCredits still reports the sale
                // amounts.
                if (HasSale)
                {
                    return sale.originalCredits + sale.originalBonus;
                }
                return TotalCredits;
            }
        }

        public LoyaltyEarningEntry LoyaltyEarning(int index)
        {
            // An index past the end returns null, while a negative index or a null loyalty_earn
            // list throws. The loop returns on the first entry enumerated, so a dictionary holding
            // several currencies yields only one of them, and an empty dictionary falls through to
            // null.
            if (loyaltyEarnings.Count > index)
            {
                Dictionary<string, string> earnings = loyaltyEarnings[index];
                foreach (KeyValuePair<string, string> entry in earnings)
                {
                    return new LoyaltyEarningEntry(entry.Key, entry.Value);
                }
            }

            return null;
        }
    }

    public class LoyaltyEarningEntry
    {
        public string currencyName;
        public string currencyValue;

        public LoyaltyEarningEntry(string name, string value)
        {
            currencyName = name;
            currencyValue = value;
        }
    }

    public class ProductSale
    {
        [JsonProperty(PropertyName = "orig_credits")]
        public long originalCredits;

        [JsonProperty(PropertyName = "orig_bonus")]
        public long originalBonus;
    }

    public class StoreSaleInfo
    {
        [JsonProperty(PropertyName = "name")]
        public string name;

        [JsonProperty(PropertyName = "multiplier")]
        public string multiplier;

        /// <summary>
        /// A multiplier string that is not a number makes this getter throw a FormatException.
        /// </summary>
        public float SaleMultiplier
        {
            get
            {
                // No multiplier means 1; the conversion uses the invariant culture, so "1.5" parses
                // the same whatever the device's decimal mark.
                return multiplier == null ? 1 : Convert.ToSingle(multiplier, CultureInfo.InvariantCulture);
            }
        }
    }

    public class CasinoStoreReceipts : BaseResponse
    {
        public List<CasinoStoreReceipt> receipts;
    }

    public class CasinoStoreReceipt : BaseResponse
    {
        [JsonProperty(PropertyName = "monetary_cost")]
        public string cost;

        [JsonProperty(PropertyName = "usercurrency")]
        public ReceiptCredits userCurrency;

        [JsonProperty(PropertyName = "loyalty_message")]
        public string loyaltyMessage;

        public string LoyaltyMessage
        {
            get { return loyaltyMessage; }
        }
    }

    public class ReceiptCredits
    {
        [JsonProperty(PropertyName = "user_credits")]
        public long userCredits;

        [JsonProperty(PropertyName = "prev_credits")]
        public long previousCredits;

        [JsonProperty(PropertyName = "purchase_amount")]
        public long purchaseAmount;

        public long CreditsAwarded
        {
            // For example, prev_credits 5000 and user_credits 7500 give 2500. The figure comes
            // from the two balances, not from purchase_amount.
            get { return userCredits - previousCredits; }
        }
    }

    public class LoyaltyEarnings
    {
        [JsonProperty(PropertyName = "loyalty_message")]
        public string loyaltyMessage;

        [JsonProperty(PropertyName = "points_earned")]
        public long pointsEarned;

        [JsonProperty(PropertyName = "comps_earned")]
        public string compsEarned;
    }
}
