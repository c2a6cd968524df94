using UnityEngine;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// The lobby's bottom bar: its buttons switch the lobby between its game menus.
	/// </summary>
	public class BottomBar : MonoBehaviour {

		public Lobby lobby;

		public void ShowMainLobby () {
			lobby.ChangeLobbyMenuType(LobbyMenuType.MAIN_LOBBY);
		}

		public void ShowClassicReels () {
			lobby.ChangeLobbyMenuType(LobbyMenuType.CLASSIC_REELS);
		}
	}
}
