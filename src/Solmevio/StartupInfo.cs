using Newtonsoft.Json;

namespace Solmevio
{
    /// <summary>
    /// Startup data that the native layer sends as JSON.
    /// </summary>
    public class StartupInfo
    {
        /// <summary>
        /// Base address of the game server for this app, ending in "/".
        /// </summary>
        [JsonProperty(PropertyName = "server_url")]
        public string serverUrl;

        /// <summary>
        /// The app's id, which picks its app config on the server.
        /// </summary>
        [JsonProperty(PropertyName = "app_id")]
        public string appId;
    }
}
