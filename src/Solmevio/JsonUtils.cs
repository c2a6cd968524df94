using System;
using Newtonsoft.Json;

namespace Solmevio
{
    /// <summary>
    /// Callback-style JSON parsing.
    /// </summary>
    public static class JsonUtils
    {
        /// <summary>
        /// Parses json into T and hands it to onSuccess; text that does not parse goes to onError
        /// with the parser's message instead.
        /// </summary>
        public static void Deserialize<T>(string json, Action<T> onSuccess, Action<string> onError, JsonSerializerSettings settings = null)
        {
            T result;
            try
            {
                result = JsonConvert.DeserializeObject<T>(json, settings);
            }
            catch (JsonException e)
            {
                onError(e.Message);
                return;
            }
            onSuccess(result);
        }
    }
}
