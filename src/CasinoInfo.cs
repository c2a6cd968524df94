/// <summary>
/// The casino's settings, filled by the Play4Fun sign-in.
/// </summary>
public static class CasinoInfo
{
    /// <summary>
    /// Base address of the casino's assets, such as game thumbnails, without a trailing "/".
    /// </summary>
    public static string AssetDataUrl { get; set; }

    /// <summary>
    /// The loyalty settings: texts, toggles and nag thresholds. A missing one is null (false for
    /// LoyaltyLinkingEnabled), and LoyaltyLinkInfo gives its default.
    /// </summary>
    public static string AccountLinkingCredits { get; set; }
    public static string SettingsLoyaltyText { get; set; }
    public static string HeaderAccountLink { get; set; }
    public static string SubheaderAccountLink { get; set; }
    public static string UsernameFieldName { get; set; }
    public static string PasswordFieldName { get; set; }
    public static string HeaderAccountInfo { get; set; }
    public static bool LoyaltyLinkingEnabled { get; set; }
    public static bool? LoyaltyEarningsToggle { get; set; }
    public static bool? LoyaltyEarningsNagToggle { get; set; }
    public static int? LoyaltyLinkNagModalThreshold { get; set; }
    public static string LoyaltyLinkNagText { get; set; }
    public static int? LoyaltyPointsEarningNagThreshold { get; set; }
    public static string LoyaltyPointsEarningNagText { get; set; }
}
