namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// Texts shown in the lobby.
	/// </summary>
	public static class StringUtils {

		// Credits with thousands separators, as the games show them: 250000 is "250,000"
		public static string FormatCreditsString (long credits) {
			return PhantomUtil.GetFormattedCreditsString(credits);
		}
	}
}
