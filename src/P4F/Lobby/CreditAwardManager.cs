using System.Collections.Generic;
using RENNOTIA.Foundation.P4F.Api;
using RENNOTIA.Foundation.Slot;
using Solmevio;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// Offers the credits that the server has awarded the player, and redeems them.
	/// </summary>
	public static class CreditAwardManager {

		// Asks the server for awards; any there are, are offered together in one dialog
		public static void CheckForCreditAwards () {
			APIHandler.CreditAwards(awards => {
				if (awards.Count == 0) {
					return;
				}
				long total = 0;
				foreach (CreditAward award in awards) {
					total += award.credits;
				}
				DefaultModal.Show("Credit Award", "You have been awarded " + StringUtils.FormatCreditsString(total) + " credits!",
					new ButtonConfig("Redeem", () => Redeem(awards, total)));
			}, error => {
				PerformanceTracking.TrackEvent("CreditAwardManager: " + error.ErrorMessage);
			});
		}

		// Once the server has redeemed them, the credits are the player's, and the change is told
		static void Redeem ( List<CreditAward> awards, long total ) {
			APIHandler.RedeemCreditAwards(awards, () => {
				PlayerInfo.Credits += total;
				SlotEventDispatcher.DispatchSlotEvent(new SlotEventServerEvent(ServerEventType.CREDITS_CHANGE));
			}, error => {
				PerformanceTracking.TrackEvent("CreditAwardManager: " + error.ErrorMessage);
			});
		}
	}
}
