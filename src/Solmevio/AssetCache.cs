using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace Solmevio
{
    /// <summary>
    /// Images by address, downloaded once and then kept in memory until cleared.
    /// </summary>
    public static class AssetCache
    {
        private static readonly Dictionary<string, Texture2D> images = new Dictionary<string, Texture2D>();

        /// <summary>
        /// A kept image answers at once; any other is downloaded and answers on a later frame, or
        /// goes to onError with the request's error.
        /// </summary>
        public static void LoadImage(string url, Action<Texture2D> onSuccess, Action<string> onError)
        {
            Texture2D kept;
            if (images.TryGetValue(url, out kept))
            {
                onSuccess(kept);
                return;
            }
            var request = UnityWebRequestTexture.GetTexture(url);
            request.SendWebRequest().completed += operation =>
            {
                if (request.result != UnityWebRequest.Result.Success)
                {
                    onError(request.url + ": " + request.error);
                    return;
                }
                Texture2D texture = DownloadHandlerTexture.GetContent(request);
                images[url] = texture;
                onSuccess(texture);
            };
        }

        /// <summary>
        /// Forgets every kept image, so that the next request for each downloads it again.
        /// </summary>
        public static void Clear()
        {
            images.Clear();
        }
    }
}
