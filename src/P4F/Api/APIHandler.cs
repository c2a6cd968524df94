using System;
using Solmevio;
using UnityEngine.Networking;

namespace RENNOTIA.Foundation.P4F.Api {
    /// <summary>
    /// The Play4Fun calls to the game server that the startup info names. Each posts this install's
    /// id, and answers on a later frame with its good response, or with a BaseError when the request
    /// fails or the answer can't be read.
    /// </summary>
    public static class APIHandler {

        private const string LOYALTY_DATA_PATH = "p4f/loyalty/data";
        private const string LOYALTY_LINK_PATH = "p4f/loyalty/link";
        private const string STORE_PATH = "p4f/store";

        // The linked loyalty account's info, as name and value pairs
        public static void LoyaltyData ( Action<ApiLoyaltyDataGoodResponse> onSuccess, Action<BaseError> onError ) {
            Post(LOYALTY_DATA_PATH, "", PerformanceTracking.LoyaltyDataTransaction, onSuccess, onError);
        }

        // Links the loyalty account with this ID and PIN to the player
        public static void LoyaltyLink ( string loyaltyId, string pin, Action onSuccess, Action<BaseError> onError ) {
            string fields = "&loyalty_id=" + Uri.EscapeDataString(loyaltyId) + "&pin=" + Uri.EscapeDataString(pin);
            Post<BaseResponse>(LOYALTY_LINK_PATH, fields, PerformanceTracking.LoyaltyLinkTransaction, response => onSuccess(), onError);
        }

        // The credit packs on sale
        public static void CasinoStore ( Action<StoreInfo> onSuccess, Action<BaseError> onError ) {
            Post(STORE_PATH, "", PerformanceTracking.CasinoStoreTransaction, onSuccess, onError);
        }

        // Timed as the named transaction; fields are appended to the instance id, each starting with "&"
        private static void Post<T> ( string path, string fields, string transaction, Action<T> onSuccess, Action<BaseError> onError ) {
            PerformanceTracking.TransactionBegin(transaction);
            Action<string> fail = message => {
                PerformanceTracking.TransactionFail(transaction);
                onError(new BaseError(message));
            };

            NativeStartupHelper.GetStartupInfo(startupInfo => {
                var request = UnityWebRequest.Post(startupInfo.serverUrl + path, "instance_id=" + Utils.InstanceId + fields);
                request.SendWebRequest().completed += operation => {
                    if (request.result != UnityWebRequest.Result.Success) {
                        fail(request.url + ": " + request.error);
                        return;
                    }
                    JsonUtils.Deserialize<T>(request.downloadHandler.text, response => {
                        PerformanceTracking.TransactionEnd(transaction);
                        onSuccess(response);
                    }, fail);
                };
            }, fail);
        }
    }
}
