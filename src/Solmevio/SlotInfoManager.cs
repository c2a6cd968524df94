using System;
using System.Collections.Generic;
using RENNOTIA.Foundation.P4F.Api;

namespace Solmevio
{
    /// <summary>
    /// The games that the lobby offers.
    /// </summary>
    public static class SlotInfoManager
    {
        /// <summary>
        /// Asks the server for the games list, in the lobby's order.
        /// </summary>
        public static void GetGames(Action<List<SlotInfo>> onSuccess, Action<BaseError> onError)
        {
            APIHandler.CasinoGames(onSuccess, onError);
        }
    }
}
