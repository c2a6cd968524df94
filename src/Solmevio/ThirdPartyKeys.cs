using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using UnityEngine;

namespace Solmevio
{
    /// <summary>
    /// Keys of the third-party services, per app id, read from ThirdPartyKeys.json in the streaming
    /// assets: { "crittercism": { "appId": "key" } }. The file ships with no keys.
    /// </summary>
    public static class ThirdPartyKeys
    {
        private const string KEYS_FILE = "ThirdPartyKeys.json";

        private class Keys
        {
            [JsonProperty(PropertyName = "crittercism")]
            public Dictionary<string, string> crittercism = new Dictionary<string, string>();
        }

        /// <summary>
        /// The app's Crittercism key, or null when there is none.
        /// </summary>
        public static string GetCrittercismKey(string appId)
        {
            string path = Path.Combine(Application.streamingAssetsPath, KEYS_FILE);
            if (appId == null || !File.Exists(path))
            {
                return null;
            }
            Keys keys = JsonConvert.DeserializeObject<Keys>(File.ReadAllText(path));
            string key;
            return keys != null && keys.crittercism != null && keys.crittercism.TryGetValue(appId, out key) ? key : null;
        }
    }
}
