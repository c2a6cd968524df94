using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// A game's tile in a game menu: its image, a banner while the game is locked, and a button
	/// that starts the game.
	/// </summary>
	public abstract class LobbyTile : MonoBehaviour {

		[SerializeField] protected Image slotImage;
		[SerializeField] protected GameObject lockedBanner;
		[SerializeField] protected Text lockedBannerText;
		[SerializeField] protected Button tileButton;

		protected Solmevio.SlotInfo gameData;

		/// <summary>
		/// The image shown while the game has none of its own.
		/// </summary>
		public abstract string PlaceholderImagePath { get; }

		public abstract void SetTileData (Solmevio.SlotInfo game);

		/// <summary>
		/// The player's level from which the game can be played.
		/// </summary>
		protected virtual int GetUnlockLevel () {
			return gameData.LevelUnlocked;
		}

		void Start () {
			if (slotImage.sprite == null) {
				Solmevio.AssetCache.LoadImage(PlaceholderImagePath, texture => {
					slotImage.sprite = Solmevio.Utils.DefaultSprite(texture);
				}, error => {
					Debug.LogWarning("Placeholder not loaded: " + error);
				});
			}
		}

		/// <summary>
		/// Loads the game's scene, which has the game's name; a locked game stays in the lobby.
		/// </summary>
		protected void LoadGame () {
			if (GetUnlockLevel() > PlayerInfo.Level) {
				return;
			}
			Solmevio.PerformanceTracking.TrackEvent("Lobby: loading game " + gameData.AdminName);
			SceneManager.LoadScene(gameData.AdminName);
		}
	}
}
