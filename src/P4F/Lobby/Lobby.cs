/*
 * Builds the game lobby. Start shows a splash screen, initialises the client, stacks the game
 * menus vertically, adds the optional bars and requests the game list. When the list arrives, each
 * game loads two thumbnails, and only after every load has finished, failed or not, are the menus
 * filled and the splash hidden. The menu type saved in PlayerPrefs selects which stacked menu is
 * in view; switching tweens their shared parent and blocks further switches until the tween ends.
 * The tile classes render games with duplex thumbnails.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace RENNOTIA.Foundation.P4F.Lobby {
	public class Lobby : MonoBehaviour {
		private const string MAIN_LOBBY_BACKGROUND_PARTNER_ASSET_NAME = "lobbybg-2x-16x9-2.jpg";
		private const string CLASSIC_LOBBY_BACKGROUND_ASSET_NAME = "classiclobbybg-2x-16x9-2.jpg";
		/// <summary>
		/// This is a duration in seconds, passed to LeanTween.
		/// </summary>
		private const float GAME_MENU_TRANSITION_TIME = 1;

		[Header("Lobby Element Prefabs")]
		public TopBar topBarPrefab;
		public BottomBar bottomBarPrefab;
		public GameMenu[] gameMenuPrefabs;

		[Header("Containers For Lobby Elements")]
		[SerializeField] protected Transform topBarSlot;
		[SerializeField] protected Transform gameMenuSlot;
		[SerializeField] protected RectTransform gameMenuCollectionParent; //The parent object for move transition between game menus
		[SerializeField] protected Transform bottomBarSlot;

		[Header("Lobby Elements")]
		[SerializeField] protected PartnerAsset lobbyBackground;

		/// <summary>
		/// Menus are stored in prefab order, and each index also gives the menu's vertical slot in
		/// the stack.
		/// </summary>
		GameMenu[] gameMenus;
		/// <summary>
		/// This is the lobby's own height; menu i sits i times this distance below menu 0.
		/// </summary>
		float transitionOffscreenOffset;

		/// <summary>
		/// Set while a menu tween runs. ChangeLobbyMenuType ignores requests until
		/// OnMenuTransitionComplete clears it.
		/// </summary>
		bool transitioningLobby;

		List<Solmevio.SlotInfo> gameList;

		private bool _showTopBar = true;
		private bool _showBotBar = true;



		private void Start () {

			SplashScreen.Show(this);

			StaticClient.Init(true);


			InstantiateGameMenus();

			// Both bar flags default to true, and they only have effect if set before Start runs.
			if (ShowTopBar) {
				Instantiate(topBarPrefab, topBarSlot);
			}
			if (ShowBottomBar) {
				var botBar = Instantiate(bottomBarPrefab, bottomBarSlot);
				// The bottom bar gets a reference back to this lobby.
				botBar.lobby = this;
			}

			// Each lobby start with earnings enabled increments the loyalty modal counter.
			if (LoyaltyLinkInfo.IsLoyaltyEarningsEnabled) {
            	LoyaltyModalManager.IncrementCounter();
	        }


			Solmevio.PerformanceTracking.TrackEvent("Lobby: Lobby Started");
			Solmevio.TelemetryManager.UpdateCurrentRoom("lobby", Solmevio.GameCategory.Unknown);


			Solmevio.SlotInfoManager.GetGames(CasinoGamesSuccess, CasinoGamesError);

			CreditAwardManager.CheckForCreditAwards();

		}

		private void CasinoGamesSuccess (List<Solmevio.SlotInfo> games) {

			// Every image load creates a guard and completes it in both its success and error
			// callbacks, so a failed thumbnail still lets the wait finish. The failed tile's
			// sprite field is simply not assigned here.
			Solmevio.WaitForCallbacks wait = new Solmevio.WaitForCallbacks();

			// Two loads run per game; for 3 games that makes 6 guards.
			foreach (var game in games) {
				{
					var guard = wait.CreateGuard();
					Solmevio.AssetCache.LoadImage(CasinoInfo.AssetDataUrl + "/thumbnails/" + game.AdminName + ".png", texture => {
						game.StandardTile = Solmevio.Utils.DefaultSprite(texture);
						guard.Complete();
					}, error => {
						guard.Complete();
					});
				}

				{
					var guard = wait.CreateGuard();
					Solmevio.AssetCache.LoadImage(CasinoInfo.AssetDataUrl + "/thumbnails/" + game.AdminName + "-duplex.png", texture => {
						game.DuplexTile = Solmevio.Utils.DefaultSprite(texture);
						guard.Complete();
					}, error => {
						guard.Complete();
					});
				}
			}

			// The menus get the list only here, after the tile sprites they use have been assigned
			// or have failed.
			wait.Await(() => {
				for (int i = 0; i < gameMenus.Length; i++) {
					gameMenus[i].SetupWithGameList(games);
				}

				SplashScreen.Hide(this);
			});
		}

		private void CasinoGamesError (Solmevio.BaseError error) {
			// Retry repeats the request with the same callbacks, so a later success continues
			// exactly as a first success would.
			Solmevio.DefaultModal.Show("Error", "There was an error getting the games list. Please try again later.", new Solmevio.ButtonConfig("Exit", () => {
				Play4FunRestart.ResetToStartup();
			}), new Solmevio.ButtonConfig("Retry", () => {
				Solmevio.SlotInfoManager.GetGames(CasinoGamesSuccess, CasinoGamesError);
			}));
		}

		#region Lobby Controls

		private void InstantiateGameMenus () {

			gameMenus = new GameMenu[2];

			// The lobby's rect height becomes the spacing between the stacked menus and the scroll
			// distance between them.
			transitionOffscreenOffset = ((RectTransform)transform).rect.height;

			// The background follows the saved type; any other value leaves the background
			// unchanged.
			switch(MenuType) {
				case LobbyMenuType.MAIN_LOBBY:
					SetMainLobbyBackground();
					break;
				case LobbyMenuType.CLASSIC_REELS:
					SetClassicReelsLobbyBackground();
					break;
			}

			for (int i = 0; i < gameMenuPrefabs.Length; i++) {
				var gameMenuPrefab = gameMenuPrefabs[i];
				var newGameMenu = Instantiate(gameMenuPrefab, gameMenuCollectionParent);
				RectTransform newGameMenuRect = (RectTransform)newGameMenu.transform;
				Vector2 gameMenuPosition = newGameMenuRect.anchoredPosition;
				// For example, with a height of 1080, menu 1 sits 1080 below menu 0's prefab
				// position.
				gameMenuPosition.y -= (transitionOffscreenOffset * i);
				newGameMenuRect.anchoredPosition = gameMenuPosition;
				gameMenus[i] = newGameMenu;
			}

			// The parent is placed directly on the saved menu, with no tween on startup.
			gameMenuCollectionParent.anchoredPosition = CollectionParentPositionForLobbyMenuType(MenuType);
		}

		void ScrollToLobbyType (LobbyMenuType newMenuType) {

			transitioningLobby = true;

			Vector3 targetPos = CollectionParentPositionForLobbyMenuType(newMenuType);

			// Only Y is tweened, and the completion callback clears transitioningLobby.
			LeanTween.moveY(gameMenuCollectionParent, targetPos.y, GAME_MENU_TRANSITION_TIME)
				.setOnComplete(OnMenuTransitionComplete)
				.setEase(LeanTweenType.easeOutQuint);
		}

		#endregion

		#region Save Lobby Selection
		public LobbyMenuType MenuType {
			get {
				// GetInt returns 0 when the key is missing, so the enum value 0 is used until a
				// choice is saved.
				int menuTypeInt = PlayerPrefs.GetInt("Play4FunLobbyType");
				return (LobbyMenuType)menuTypeInt;
			}
			private set {
				var newMenuTypeInt = (int)value;
				PlayerPrefs.SetInt("Play4FunLobbyType", newMenuTypeInt);
			}
		}

		#endregion

		#region Lobby Type Switching
		public void ChangeLobbyMenuType (LobbyMenuType newMenuType) {

			// A request for the type already shown, or one made during a tween, is ignored.
			if (newMenuType == MenuType || transitioningLobby) {
				return;
			}

			// The choice is saved before the tween starts, so it persists even if the lobby is
			// left mid-transition.
			MenuType = newMenuType;

			ScrollToLobbyType(newMenuType);
		}

		public void OnMenuTransitionComplete() {
			transitioningLobby = false;
		}
		#endregion

		#region Lobby Backgrounds
		private void SetMainLobbyBackground() {
			lobbyBackground.SetAssetName(MAIN_LOBBY_BACKGROUND_PARTNER_ASSET_NAME);
		}

		private void SetClassicReelsLobbyBackground() {
			PartnerAssetCache.GetSprite(CLASSIC_LOBBY_BACKGROUND_ASSET_NAME, (texture) => {
				// This is Unity's destroyed-object check, so a callback that arrives after the
				// lobby is gone does nothing.
				if (this == null) {
					return;
				}
				// If the classic background is unavailable, the main lobby background is used
				// instead.
				if (texture == null) {
					SetMainLobbyBackground();
				}
				else {
					lobbyBackground.SetTexture(texture);
				}

			}, true);
		}
		#endregion

		#region Lobby Collections
		private Vector2 CollectionParentPositionForLobbyMenuType (LobbyMenuType lobbyMenuType) {
			Vector2 gameMenuSlotPos = ((RectTransform)gameMenuSlot.transform).anchoredPosition;
			// For example, type 1 with a height of 1080 raises the parent by 1080, bringing menu 1
			// (placed 1080 lower) to the slot position.
			Vector2 collectionParentOffset = new Vector2(0,(int)lobbyMenuType * transitionOffscreenOffset);
			return gameMenuSlotPos + collectionParentOffset;
		}
		#endregion

		public bool ShowTopBar
		{
			get { return _showTopBar; }
			set { _showTopBar = value; }
		}
		public bool ShowBottomBar
		{
			get { return _showBotBar; }
			set { _showBotBar = value; }
		}

	}
	#region Tile Prefabs

		#region Classic Tile

		public class LobbyClassicTile : LobbyDuplexTile {

			protected override int GetUnlockLevel () {
				// Classic tiles take their lock level straight from the game's LevelUnlocked.
				return gameData.LevelUnlocked;
			}
		}

		#endregion

		#region Premium Tile

		public class LobbyPremiumTile : LobbyDuplexTile {
			[SerializeField] protected Text timeRemainingText;
			[SerializeField] protected GameObject timeRemainingTextLabel;

			/// <summary>
			/// The countdown rewrites the text only when the displayed seconds change. When it
			/// ends, it shows "Expired", hides the label and disables the tile button.
			/// </summary>
			System.Collections.IEnumerator UpdateExpiryTimeRoutine (long millisRemaining) {

				Solmevio.Timer timer = new Solmevio.Timer(millisRemaining);
				timeRemainingText.text = timer.ShortFormString();
				timeRemainingTextLabel.SetActive(true);
				tileButton.interactable = true;

				while (!timer.IsDone) {
					if (timer.DisplaySecondsChanged) {
						timeRemainingText.text = timer.ShortFormString();
					}
					yield return null;
				}

				timeRemainingText.text = "Expired";
				timeRemainingTextLabel.SetActive(false);
				tileButton.interactable = false;

			}

			public override void SetDuplexTileData (Solmevio.SlotInfo game) {
				// Premium tiles add only the expiry countdown; the shared setup has already run in
				// SetTileData.
				StartCoroutine(UpdateExpiryTimeRoutine(game.PremiumTimeRemaining));
			}
		}

		#endregion

		#region Duplex Tile

		public class LobbyDuplexTile : LobbyTile {

			public override string PlaceholderImagePath {
				get {
					return CasinoInfo.AssetDataUrl + "/thumbnails/comingsoon-duplex.png";
				}
			}

			public override void SetTileData (Solmevio.SlotInfo game) {
				gameData = game;
				name = game.AdminName;
				// DuplexTile is the sprite Lobby assigns from the "-duplex" thumbnail before the
				// menus are set up.
				slotImage.sprite = gameData.DuplexTile;
				slotImage.enabled = true;
				int unlockLevel = GetUnlockLevel();
				// For example, an unlock level of 10 with the player at level 7 shows "Unlocked at
				// Level 10".
				if (unlockLevel > PlayerInfo.Level) {
					lockedBanner.SetActive(true);
					lockedBannerText.text = "Unlocked at Level " + unlockLevel;
				}
				tileButton.onClick.AddListener(delegate {
					LoadGame();
				});

				// Subclasses extend the tile here, after the shared setup is done.
				SetDuplexTileData(game);
			}

			public virtual void SetDuplexTileData (Solmevio.SlotInfo game) {}

		}

		#endregion

	#endregion
}
