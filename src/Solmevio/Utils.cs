using System;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

namespace Solmevio
{
    /// <summary>
    /// UI and device helpers: colours from hex strings, images from the network, the tablet check
    /// and the install's id.
    /// </summary>
    public static class Utils
    {
        private const string INSTANCE_ID_KEY = "InstanceId";

        /// <summary>
        /// Screens whose long side is less than this many times the short side are tablets
        /// (4:3 and 16:10 are, 16:9 is not).
        /// </summary>
        private const float TABLET_MAX_ASPECT = 1.7f;

        /// <summary>
        /// Set by TabletCheck.
        /// </summary>
        public static bool IsTablet { get; private set; }

        /// <summary>
        /// This install's id, set by GenerateInstanceId.
        /// </summary>
        public static string InstanceId { get; private set; }

        /// <summary>
        /// Reads "#RRGGBB" or "#RRGGBBAA"; the '#' may be left out.
        /// </summary>
        public static Color HexToColor(string hex)
        {
            hex = hex.TrimStart('#');
            return new Color(Convert.ToInt32(hex.Substring(0, 2), 16) / 255.0f,
                             Convert.ToInt32(hex.Substring(2, 2), 16) / 255.0f,
                             Convert.ToInt32(hex.Substring(4, 2), 16) / 255.0f,
                             hex.Length < 8 ? 1.0f : Convert.ToInt32(hex.Substring(6, 2), 16) / 255.0f);
        }

        /// <summary>
        /// Fetches the image and shows it once it arrives; a relative address is taken from the
        /// game server's in the startup info. A failed download is logged and leaves the image as
        /// it was.
        /// </summary>
        public static void DownloadImage(string url, Image image)
        {
            NativeStartupHelper.GetStartupInfo(startupInfo =>
            {
                var request = UnityWebRequestTexture.GetTexture(new Uri(new Uri(startupInfo.serverUrl), url).AbsoluteUri);
                request.SendWebRequest().completed += operation =>
                {
                    if (request.result == UnityWebRequest.Result.Success)
                    {
                        image.sprite = DefaultSprite(DownloadHandlerTexture.GetContent(request));
                    }
                    else
                    {
                        Debug.LogError("Image " + url + " not downloaded: " + request.error);
                    }
                };
            }, error => Debug.LogError("Image " + url + " not downloaded: " + error));
        }

        /// <summary>
        /// Makes the image clear, so that what lies behind it shows.
        /// </summary>
        public static void ChangeAlpha(Image image)
        {
            var color = image.color;
            color.a = 0.0f;
            image.color = color;
        }

        public static void ChangeColor(Image image, string hexColor)
        {
            image.color = HexToColor(hexColor);
        }

        /// <summary>
        /// A sprite of the whole texture, pivot at the centre.
        /// </summary>
        public static Sprite DefaultSprite(Texture2D texture)
        {
            return Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        }

        /// <summary>
        /// Sets IsTablet from the screen's shape.
        /// </summary>
        public static void TabletCheck()
        {
            float longSide = Math.Max(Screen.width, Screen.height);
            IsTablet = longSide / Math.Min(Screen.width, Screen.height) < TABLET_MAX_ASPECT;
        }

        /// <summary>
        /// Makes this install's id on first start and keeps it in the player prefs.
        /// </summary>
        public static void GenerateInstanceId()
        {
            if (!PlayerPrefs.HasKey(INSTANCE_ID_KEY))
            {
                PlayerPrefs.SetString(INSTANCE_ID_KEY, Guid.NewGuid().ToString());
                PlayerPrefs.Save();
            }
            InstanceId = PlayerPrefs.GetString(INSTANCE_ID_KEY);
        }
    }
}
