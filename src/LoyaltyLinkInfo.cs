/*
 * Reads loyalty settings from CasinoInfo and substitutes built-in defaults wherever a value is
 * missing, so callers get a usable string, number or flag. Text properties fall back when the
 * stored string is null or empty. Nullable ints and bools fall back when they are null.
 * LinkCredits is the only writable member, and it stores its number back as a string.
 */
using UnityEngine;

// Static class for holding global references to loyalty info
public static class LoyaltyLinkInfo {

    // modal names
    public const string LOYALTY_LINK_MODAL_NAME = "LoyaltyLinkModal";
    public const string LOYALTY_INFO_MODAL_NAME = "LoyaltyInfoModal";
    public const string LOYALTY_CONGRATS_MODAL_NAME = "LoyaltyLinkCongrats";
    public const string LINK_NAG_MODAL_NAME = "LinkNagModal";
    public const string EARN_NAG_MODAL_NAME = "EarnNagModal";
    public const string LOYALTY_AWARD_MODAL_NAME = "PointsAwardedModal";

    public static long LinkCredits { 
        get {
            // A missing value becomes "0", giving 0. A stored string that is not a whole number
            // makes Convert.ToInt64 throw FormatException.
            return System.Convert.ToInt64(_NullCheckReturnString(CasinoInfo.AccountLinkingCredits, "0"));
        }
        set {
            // The value is stored as its decimal text; for example, 500 becomes "500", which the
            // getter parses back to 500.
            CasinoInfo.AccountLinkingCredits = value.ToString();
        }
    }

     // Text field names

    // Settings Modal linking text
    public static string Text_SettingsLink {
        get {
            return _NullCheckReturnString(CasinoInfo.SettingsLoyaltyText, "Loyalty Account");
        }
    }

    // Link button modal title
    public static string Text_LinkHeader {
        get {
            return _NullCheckReturnString(CasinoInfo.HeaderAccountLink, "Link Accounts");
        }
    }

    // Link button modal subheader
    public static string Text_LinkSubheader {
        get {
            return _NullCheckReturnString(CasinoInfo.SubheaderAccountLink, "Earn credits when you link your loyalty account!");
        }
    }

    // ID login field placeholder text
    public static string Text_IDPlaceholder {
        get {
            return _NullCheckReturnString(CasinoInfo.UsernameFieldName, "Loyalty ID #");
        }
    }

    // PIN login input field placeholder text
    public static string Text_PINPlaceholder {
        get {
            return _NullCheckReturnString(CasinoInfo.PasswordFieldName, "PIN");
        }
    }

    // Account Info modal title
    public static string Text_InfoHeader {
        get {
            return _NullCheckReturnString(CasinoInfo.HeaderAccountInfo, "Marquee Account Info");
        }
    }

     // loyalty toggles
    public static bool IsLoyaltyEarningsEnabled { get { return CasinoInfo.LoyaltyLinkingEnabled && _SafelyReturnBool(CasinoInfo.LoyaltyEarningsToggle, false); } }
    /// <summary>
    /// The nag requires the earnings flag, which itself requires linking to be enabled, so the nag
    /// is on only when all three settings are on. A null toggle counts as off.
    /// </summary>
    public static bool IsLoyaltyEarningsNagEnabled { get { return IsLoyaltyEarningsEnabled && _SafelyReturnBool(CasinoInfo.LoyaltyEarningsNagToggle, false); } }
   
    // loyalty link nag
    public static int LoyaltyLinkNagThreshold { get { return _SafelyReturnInt(CasinoInfo.LoyaltyLinkNagModalThreshold, 10); } }
    /// <summary>
    /// The default text is the same as the earnings nag's default.
    /// </summary>
    public static string LoyaltyLinkNagText { get { return _NullCheckReturnString(CasinoInfo.LoyaltyLinkNagText, "Earn tier points on each purchase!"); } }
    
    // loyalty points credits Earning nag
    public static int LoyaltyPointsEarningNagThreshold { get { return _SafelyReturnInt(CasinoInfo.LoyaltyPointsEarningNagThreshold, 10); } }
    public static string LoyaltyPointsEarningNagText { get { return _NullCheckReturnString(CasinoInfo.LoyaltyPointsEarningNagText, "Earn tier points on each purchase!"); } }
    
    // Returns the default when the value is null or empty
    private static string _NullCheckReturnString(string value, string defaultReturnString) {
        // An empty string counts as missing, so a blank server value still yields the default.
        if(string.IsNullOrEmpty(value)) {
                return defaultReturnString;
        }

        return value;
    }

    /// <summary>
    /// A null value yields the default; for example, a null nag threshold becomes 10.
    /// </summary>
    private static int _SafelyReturnInt(int? value, int defaultReturnValue) {
        if(value == null) {
                return defaultReturnValue;
        }
        return (int)value;
    }

    private static bool _SafelyReturnBool(bool? value, bool defaultReturnValue) {

        // A null value yields the default; both toggle properties pass false as the default, so an
        // unset toggle reads as off.
        if(value == null) {
                return defaultReturnValue;
        }
        return (bool)value;
    }
}
