using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// An image of the casino partner's, such as the lobby background, shown once it has arrived.
	/// </summary>
	[RequireComponent(typeof(Image))]
	public class PartnerAsset : MonoBehaviour {

		public void SetAssetName (string assetName) {
			PartnerAssetCache.GetSprite(assetName, SetTexture, false);
		}

		public void SetTexture (Texture2D texture) {
			GetComponent<Image>().sprite = Solmevio.Utils.DefaultSprite(texture);
		}
	}
}
