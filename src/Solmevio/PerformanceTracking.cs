/*
 * Routes analytics calls to the Crittercism Android plugin. Initialize looks up an API key for the
 * app id; only when one is found does it start the plugin and set the shared INITIALIZED flag.
 * Each public method besides Initialize writes to the Unity console first and then forwards to the
 * plugin only when that flag is set. Calls made before Initialize, or after it found no key, are
 * therefore logged but not sent. The string constants are transaction names for the Transaction
 * methods, and most of those methods also leave a breadcrumb of their own.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Security;

namespace Solmevio
{
    /// <summary>
    /// Simple wrapper around Crittercism calls
    /// </summary>
    public static class PerformanceTracking
    {
        /// <summary>
        /// The string value, not the field name, is what reaches the plugin. For example,
        /// SpinApiTransaction sends "SpinTransaction" and FetchProductsTransaction sends
        /// "FetchAdditionalProductsTransaction".
        /// </summary>
        public static readonly string CasinoStoreTransaction = "GetCasinoStoreTransaction";
        public static readonly string CasinoUserTransaction = "GetCasinoUserTransaction";
        public static readonly string CasinoGamesTransaction = "GetCasinoGamesTransaction";
        public static readonly string CasinoIdentTransaction = "CasinoIdentTransaction";
        public static readonly string CasinoLoyaltyLinkTransaction = "CasinoLoyaltyLinkTransaction";

        public static readonly string LoginTransaction = "LoginTransaction";
        public static readonly string AuthTransaction = "AuthTransaction";
        public static readonly string RegistrationTransaction = "RegistrationTransaction";
        public static readonly string IAPTransaction = "IAPTransaction";
        public static readonly string VerifyReceiptTransaction = "VerifyReceiptTransaction";
        public static readonly string CollectBonusTransaction = "CollectBonusTransaction";

        public static readonly string GameAssetLoadTransaction = "GameAssetLoadTransaction";
        public static readonly string GameLoadTransaction = "GameLoadTransaction";
        public static readonly string SpinApiTransaction = "SpinTransaction";
        public static readonly string SpinInGameTransaction = "SpinInGameTransaction";
        public static readonly string RateUsRewardTransaction = "RateUsRewardTransaction";

        public static readonly string LoyaltyLinkTransaction = "LoyaltyLinkTransaction";
        public static readonly string McLoyaltyCallTransaction = "McLoyaltyCallTransaction";
        public static readonly string LoyaltyDataTransaction = "LoyaltyDataTransaction";

        public static readonly string ApplyPromoTransaction = "ApplyPromoTransaction";

        public static readonly string GetBetDataTransaction = "GetBetDataTransaction";

        public static readonly string InitPurchasingManagerTransaction = "InitPurchasingManagerTransaction";
        public static readonly string FetchProductsTransaction = "FetchAdditionalProductsTransaction";

        public static readonly string GetCreditAwardsTransaction = "GetCreditAwardsTransaction";
        public static readonly string RedeemCreditAwardsTransaction = "RedeemCreditAwardsTransaction";

        public static readonly string GetTournamentDataTransaction = "GetTournamentDataTransaction";

        /// <summary>
        /// Set only by Initialize. It is true after the plugin has been started, and false before
        /// that or when a later Initialize call finds no key.
        /// </summary>
        private static bool INITIALIZED = false;

        public static void Initialize(string appId)
        {
            string apiKey = ThirdPartyKeys.GetCrittercismKey(appId);
            // A null key means no tracking for this app id. The method returns without touching
            // the plugin, and every gated call afterwards becomes log-only.
            if (apiKey == null)
            {
                INITIALIZED = false;
                return;
            }

            // The config is built and adjusted before Init because it is passed into Init, turning
            // on logcat reporting from the start.
            CrittercismConfig crittercismConfigInstance = new CrittercismConfig();
            crittercismConfigInstance.SetLogcatReportingEnabled(true);
            CrittercismAndroid.Init(apiKey, crittercismConfigInstance);
            INITIALIZED = true;
        }

        public static void SetUsername(string username)
        {
            // This is logged before the initialization check, so the username shows in the console
            // even when nothing is sent.
            Debug.Log("<color=blue>Crittercism:</color> Setting username: " + username);
            if (!INITIALIZED)
            {
                return;
            }
            CrittercismAndroid.SetUsername(username);
        }

        public static void SetUserMetadata(List<string> listOfKeys, List<string> listOfValues)
        {
            // Keys and values are paired by index, so lists of different lengths are rejected
            // outright: nothing is logged as metadata or sent. A null list throws here.
            if (listOfKeys.Count != listOfValues.Count)
            {
                Debug.Log("Crittercism.SetMetadata given arrays of different lengths");
                return;
            }

            string loggedString = string.Empty;
            // Builds one console line per pair; for example, keys [level] and values [7] give
            // "(level: 7)". This text is only logged, never sent.
            for (int i = 0; i < listOfKeys.Count; i++)
            {
                loggedString += string.Format("({0}: {1})\n", listOfKeys[i], listOfValues[i]);
            }

            Debug.Log("<color=blue>Crittercism:</color> Setting user metadata:\n" + loggedString);
            if (!INITIALIZED)
            {
                return;
            }

            // The plugin takes arrays, so both lists are converted with ToArray before the call.
            CrittercismAndroid.SetMetadata(listOfKeys.ToArray(), listOfValues.ToArray());
        }

        /// <summary>
        /// Crittercism has a max of 140 characters for breadcrumb
        /// </summary>
        public static void TrackEvent(string breadcrumb)
        {
            Debug.Log("<color=blue>Crittercism:</color> " + breadcrumb);
            // An oversize breadcrumb is only warned about; the full string is still passed on
            // unchanged. A null breadcrumb throws here on Length.
            if (breadcrumb.Length > 140)
            {
                Debug.LogWarning("Trying to log a breadcrumb of more than 140 characters, this is unsupported");
            }

            TrackEventNoLog(breadcrumb);
        }

        /// <summary>
        /// Sends a breadcrumb without a console line. The Transaction methods use it so each call
        /// logs once while still leaving a prefixed breadcrumb in the plugin's trail.
        /// </summary>
        private static void TrackEventNoLog(string breadcrumb)
        {
            if (!INITIALIZED)
            {
                return;
            }
            CrittercismAndroid.LeaveBreadcrumb(breadcrumb);
        }

        /// <summary>
        /// Transaction tracking is used to see how long pieces of code are running
        /// https://developers.crittercism.com/android/v5#Transaction-Tracking
        /// </summary>
        public static void TransactionBegin(string transactionName)
        {
            Debug.Log("<color=yellow>Crittercism:</color> TransactionBegin: " + transactionName);
            if (!INITIALIZED)
            {
                return;
            }
            // For example, TransactionBegin(PerformanceTracking.LoginTransaction) leaves the
            // breadcrumb "TransactionBegin: LoginTransaction" and then starts a transaction of
            // that name. The end, fail and value calls identify it by the same string.
            TrackEventNoLog("TransactionBegin: " + transactionName);
            CrittercismAndroid.BeginTransaction(transactionName);
        }

        public static void TransactionEnd(string transactionName)
        {
            Debug.Log("<color=green>Crittercism:</color> TransactionEnd: " + transactionName);
            if (!INITIALIZED)
            {
                return;
            }
            TrackEventNoLog("TransactionEnd: " + transactionName);
            // The breadcrumb is left before the plugin closes the named transaction, so the trail
            // records the end even though the console line is already written.
            CrittercismAndroid.EndTransaction(transactionName);
        }

        public static void TransactionFail(string transactionName)
        {
            Debug.Log("<color=red>Crittercism:</color> TransactionFail: " + transactionName);
            if (!INITIALIZED)
            {
                return;
            }
            TrackEventNoLog("TransactionFail: " + transactionName);
            // This marks the named transaction as failed rather than ended, with a matching
            // "TransactionFail:" breadcrumb.
            CrittercismAndroid.FailTransaction(transactionName);
        }

        public static void TransactionCancel(string transactionName)
        {
            Debug.Log("<color=green>Crittercism:</color> TransactionEnd: " + transactionName);
            if (!INITIALIZED)
            {
                return;
            }
            TrackEventNoLog("TransactionCancel: " + transactionName);
            CrittercismAndroid.EndTransaction(transactionName);
        }

        public static void TransactionSetValue(string transactionName, int value)
        {
            Debug.Log("<color=blue>Crittercism:</color> TransactionSetValue: " + transactionName + " value: " + value);
            if (!INITIALIZED)
            {
                return;
            }
            // The breadcrumb carries the value, so TransactionSetValue("IAPTransaction", 499)
            // leaves "TransactionSetValue: IAPTransaction: 499".
            TrackEventNoLog("TransactionSetValue: " + transactionName + ": " + value);
            CrittercismAndroid.SetTransactionValue(transactionName, value);
        }

        public static void TransactionGetValue(string transactionName)
        {
            Debug.Log("<color=blue>Crittercism:</color> TransactionGetValue: " + transactionName);
            if (!INITIALIZED)
            {
                return;
            }
            CrittercismAndroid.GetTransactionValue(transactionName);
        }

        /// <summary>
        /// Use Crittercism to track handled errors
        /// https://developers.crittercism.com/android/v5#HandledExceptions
        /// </summary>
        public static void HandledException(Exception exception)
        {
            Debug.Log("<color=red>Crittercism:</color> HandlededException: " + exception);
            if (!INITIALIZED)
            {
                return;
            }
            // The console line includes the exception's full string form, while the plugin
            // receives the exception object itself.
            CrittercismAndroid.LogHandledException(exception);
        }
    }
}
