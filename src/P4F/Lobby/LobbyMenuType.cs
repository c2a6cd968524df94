namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// The lobby's game menus. The value is saved in the player prefs and, times the lobby height,
	/// is how far the menus are scrolled, so the first-run default 0 is the main lobby.
	/// </summary>
	public enum LobbyMenuType {
		MAIN_LOBBY = 0,
		CLASSIC_REELS = 1
	}
}
