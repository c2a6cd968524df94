using System;
using UnityEngine;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// The casino partner's images, by name, from the casino's asset address.
	/// </summary>
	public static class PartnerAssetCache {

		/// <summary>
		/// Hands the image to the callback. A failure is logged, and the callback gets null when
		/// callbackOnError is set, so that the caller can fall back.
		/// </summary>
		public static void GetSprite (string assetName, Action<Texture2D> callback, bool callbackOnError) {
			Solmevio.AssetCache.LoadImage(CasinoInfo.AssetDataUrl + "/" + assetName, callback, error => {
				Debug.LogWarning("Partner asset " + assetName + " not loaded: " + error);
				if (callbackOnError) {
					callback(null);
				}
			});
		}
	}
}
