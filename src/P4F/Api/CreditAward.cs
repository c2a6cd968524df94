namespace RENNOTIA.Foundation.P4F.Api {
    /// <summary>
    /// Credits that the server has awarded the player, waiting to be redeemed.
    /// </summary>
    public class CreditAward {
        public string id;
        public long credits;
    }
}
