namespace RENNOTIA.Foundation.P4F {
    /// <summary>
    /// What opened the buy-credits screen: the top bar's button, or a loyalty nag.
    /// </summary>
    public enum BuyCreditsDisplayReason {
        STANDARD,
        LOYALTY
    }
}
