/*
 * Hands out startup info that arrives as a JSON string. Callers that ask before it arrives are
 * queued on two multicast delegates. The handler deserializes the JSON, caches the result and
 * fires the queued success callbacks. Later requests are answered at once from the cache.
 */
using System;
using UnityEngine;

namespace Solmevio
{
    public class NativeStartupHelper : PersistentSingleton<NativeStartupHelper>
    {
        private StartupInfo cachedStartupInfo;

        /// <summary>
        /// These start as empty delegates so they can be invoked even when nobody has subscribed.
        /// </summary>
        private Action<StartupInfo> onSuccess = delegate { };
        private Action<string> onError = delegate { };

        public static void GetStartupInfo(Action<StartupInfo> onSuccess, Action<string> onError)
        {
            // Once a result is cached, the success callback runs immediately and the error
            // callback is dropped unused.
            if (Instance.cachedStartupInfo != null)
            {
                onSuccess(Instance.cachedStartupInfo);
            }
            else
            {
                Instance.onSuccess += onSuccess;
                Instance.onError += onError;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            gameObject.name = "StartupObject";
        }

        private void p4fStartup(string jsonString)
        {
            JsonUtils.Deserialize<StartupInfo>(jsonString, startupInfo =>
            {
                cachedStartupInfo = startupInfo;
                onSuccess(startupInfo);
            }, onError, null);

            // Resets the queues so callbacks registered before this payload are not fired again by
            // a later one.
            onSuccess = delegate { };
            onError = delegate { };
        }
    }
}
