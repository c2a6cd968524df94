/*
 * Switches a page indicator's image between its selected and unselected sprites, and gives the
 * marker's object a fixed name on Awake.
 */
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.P4F.Lobby {

	public class PageMarker : MonoBehaviour {

		public Image pageMarkerImage;
		public Sprite pageMarkerUnselectedSprite;
		public Sprite pageMarkerSelectedSprite;

		void Awake () {
			name = "Play4FunPageMarker";
		}

		public void PageSelected(bool selected) {
			if (selected) {
				pageMarkerImage.sprite = pageMarkerSelectedSprite;
			} else {
				pageMarkerImage.sprite = pageMarkerUnselectedSprite;
			}
		}
	}
}
