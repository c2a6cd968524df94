using UnityEngine;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// Counts the player's lobby visits, kept in the player prefs, and shows the loyalty nags when the
	/// count reaches their thresholds.
	/// </summary>
	public static class LoyaltyModalManager {

		private const string VISITS_KEY = "LoyaltyLobbyVisits";

		// Called by the lobby on each visit
		public static void IncrementCounter () {
			int visits = PlayerPrefs.GetInt(VISITS_KEY) + 1;
			PlayerPrefs.SetInt(VISITS_KEY, visits);
			PlayerPrefs.Save();

			if (visits == LoyaltyLinkInfo.LoyaltyLinkNagThreshold) {
				LinkNagModal.Show();
			}
			// The earn nag has its own toggle.
			if (LoyaltyLinkInfo.IsLoyaltyEarningsNagEnabled && visits == LoyaltyLinkInfo.LoyaltyPointsEarningNagThreshold) {
				EarnNagModal.Show();
			}
		}
	}
}
