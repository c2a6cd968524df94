using System.Collections.Generic;
using Solmevio;

namespace RENNOTIA.Foundation.P4F.Api {
    /// <summary>
    /// The server's answer with the linked loyalty account's info.
    /// </summary>
    public class ApiLoyaltyDataGoodResponse : BaseResponse {
        public List<LoyaltyAccountInfoItem> data;
    }
}
