namespace RENNOTIA.Foundation.P4F.Api {
    /// <summary>
    /// One line of the loyalty account's info, such as the tier and its name.
    /// </summary>
    public class LoyaltyAccountInfoItem {
        public string name;
        public string value;
    }
}
