using Newtonsoft.Json;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// The Play4Fun sign-in's answer: the player's standing and the casino's asset address.
    /// </summary>
    public class P4FLoginGoodResponse
    {
        public int level;
        public long credits;
        [JsonProperty(PropertyName = "asset_data_url")]
        public string assetDataUrl;
    }
}
