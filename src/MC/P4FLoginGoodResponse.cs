using Newtonsoft.Json;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// The Play4Fun sign-in's answer: the player's standing, the casino's asset address and
    /// its loyalty settings.
    /// </summary>
    public class P4FLoginGoodResponse
    {
        public int level;
        public long credits;
        [JsonProperty(PropertyName = "asset_data_url")]
        public string assetDataUrl;

        // The casino's loyalty settings, for CasinoInfo
        [JsonProperty(PropertyName = "account_linking_credits")]
        public string accountLinkingCredits;
        [JsonProperty(PropertyName = "settings_loyalty_text")]
        public string settingsLoyaltyText;
        [JsonProperty(PropertyName = "header_account_link")]
        public string headerAccountLink;
        [JsonProperty(PropertyName = "subheader_account_link")]
        public string subheaderAccountLink;
        [JsonProperty(PropertyName = "username_field_name")]
        public string usernameFieldName;
        [JsonProperty(PropertyName = "password_field_name")]
        public string passwordFieldName;
        [JsonProperty(PropertyName = "header_account_info")]
        public string headerAccountInfo;
        [JsonProperty(PropertyName = "loyalty_linking_enabled")]
        public bool loyaltyLinkingEnabled;
        [JsonProperty(PropertyName = "loyalty_earnings_toggle")]
        public bool? loyaltyEarningsToggle;
        [JsonProperty(PropertyName = "loyalty_earnings_nag_toggle")]
        public bool? loyaltyEarningsNagToggle;
        [JsonProperty(PropertyName = "loyalty_link_nag_modal_threshold")]
        public int? loyaltyLinkNagModalThreshold;
        [JsonProperty(PropertyName = "loyalty_link_nag_text")]
        public string loyaltyLinkNagText;
        [JsonProperty(PropertyName = "loyalty_points_earning_nag_threshold")]
        public int? loyaltyPointsEarningNagThreshold;
        [JsonProperty(PropertyName = "loyalty_points_earning_nag_text")]
        public string loyaltyPointsEarningNagText;
    }
}
