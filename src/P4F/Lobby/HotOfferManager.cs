using UnityEngine;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// The hot offer that the sign-in gave: a sale in the store for a limited time, shown through
	/// the buy-credits screen.
	/// </summary>
	public static class HotOfferManager {

		static float offerEndTime;
		static bool offerShown;

		/// <summary>
		/// The offer ends this many milliseconds from now; 0 for no offer.
		/// </summary>
		public static void SetOffer (long millisRemaining) {
			offerEndTime = Time.realtimeSinceStartup + millisRemaining / 1000f;
			offerShown = false;
		}

		public static long MillisRemaining {
			get { return (long)Mathf.Max(0, (offerEndTime - Time.realtimeSinceStartup) * 1000); }
		}

		public static bool IsOfferActive {
			get { return MillisRemaining > 0; }
		}

		/// <summary>
		/// Opens buy credits while the offer is active: unasked only once an offer, and every time
		/// the player asks.
		/// </summary>
		public static void ShowHotOfferIfActive (bool userInitiated) {
			if (!IsOfferActive || (offerShown && !userInitiated)) {
				return;
			}
			offerShown = true;
			Play4FunBuyCredits.Show(BuyCreditsDisplayReason.STANDARD, null);
		}
	}
}
