/*
 * Builds the lobby scene in code. Build makes the scene root with its Lobby component and empty
 * child slots, then builds, inside StandIn.BuildAsset, the prefabs the Lobby holds and assigns
 * them to it. BuildTopBar, BuildGameMenu and Tile each return a root object made with a null
 * parent, with its children and fields already filled in. Label and Blank supply the texts and
 * sprites those builders need. Ui comes from McScreens and Button and SetSerialized from
 * P4FPrefabs, through the static usings.
 */
using RENNOTIA.Foundation.P4F;
using RENNOTIA.Foundation.P4F.Lobby;
using Solmevio;
using static Host.McScreens;
using static Host.P4FPrefabs;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// The Play4Fun lobby scene: the Lobby with its slots and background, and the prefabs it is
    /// built from: the top bar with the settings screen, the bottom bar, and the main and classic
    /// game menus with their tiles and page markers. Buttons are wired and private serialized fields
    /// set here, as the editor's inspector holds them.
    /// </summary>
    public static class LobbyScene
    {
        /// <summary>
        /// Scenes registers Build under this name, so loading the scene "Lobby" runs Build.
        /// </summary>
        public const string NAME = "Lobby";

        public static void Build()
        {
            GameObject root = Ui(NAME, null);
            // Ui always creates its object with a RectTransform, so this lookup finds one, and the
            // root gets a 1920 by 1080 layout size.
            root.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 1080);
            Lobby lobby = root.AddComponent<Lobby>();
            // The background object carries both an Image and a PartnerAsset, but only the
            // PartnerAsset is stored in the Lobby's private field.
            SetSerialized(lobby, "lobbyBackground", Ui("Background", root.transform, typeof(Image), typeof(PartnerAsset)).GetComponent<PartnerAsset>());
            // The slots are empty children of the root, held through private fields. Each field
            // name must match a field that GetField finds on Lobby, or SetSerialized throws.
            SetSerialized(lobby, "gameMenuSlot", Ui("GameMenuSlot", root.transform).transform);
            SetSerialized(lobby, "gameMenuCollectionParent", Ui("GameMenus", root.transform).GetComponent<RectTransform>());
            SetSerialized(lobby, "topBarSlot", Ui("TopBarSlot", root.transform).transform);
            SetSerialized(lobby, "bottomBarSlot", Ui("BottomBarSlot", root.transform).transform);

            // The lambda fills the Lobby's public prefab fields and returns the same Lobby, so the
            // prefabs are built only after the scene objects above exist.
            StandIn.BuildAsset(() =>
            {
                lobby.topBarPrefab = BuildTopBar();
                // The bottom bar is a root of its own, not a child of the scene root. Its two
                // buttons call its own methods to switch between the main lobby and classic reels.
                BottomBar bottomBar = Ui("BottomBar", null, typeof(BottomBar)).GetComponent<BottomBar>();
                Button("MainLobbyButton", bottomBar.transform, bottomBar.ShowMainLobby);
                Button("ClassicReelsButton", bottomBar.transform, bottomBar.ShowClassicReels);
                lobby.bottomBarPrefab = bottomBar;

                // One page marker is passed to both game menus. Its Image sits on the same object,
                // and the two 1 by 1 sprites give the selected and unselected states.
                PageMarker marker = Ui("PageMarker", null, typeof(Image), typeof(PageMarker)).GetComponent<PageMarker>();
                marker.pageMarkerImage = marker.GetComponent<Image>();
                marker.pageMarkerUnselectedSprite = Blank("page-unselected");
                marker.pageMarkerSelectedSprite = Blank("page-selected");
                // The main menu shows 4 tiles per page, with a duplex tile and a premium tile
                // prefab. The classic menu shows 10 per page and gets null for its premium tile.
                lobby.gameMenuPrefabs = new[]
                {
                    BuildGameMenu("MainGameMenu", 4, marker, Tile<LobbyDuplexTile>("DuplexTile"), Tile<LobbyPremiumTile>("PremiumTile")),
                    BuildGameMenu("ClassicGameMenu", 10, marker, Tile<LobbyClassicTile>("ClassicTile"), null)
                };
                return lobby;
            });
        }

        private static TopBar BuildTopBar()
        {
            // Every label and button of the bar is a direct child of it, and each button's click
            // is wired to the TopBar method of the same purpose.
            TopBar bar = Ui("TopBar", null, typeof(TopBar)).GetComponent<TopBar>();
            bar.levelNumberText = Label("Level", bar.transform);
            bar.xpText = Label("XP", bar.transform);
            bar.progressBar = Ui("XPBar", bar.transform, typeof(Image)).GetComponent<RectTransform>();
            bar.progressBar.sizeDelta = new Vector2(400, 20);
            bar.creditsText = Label("Credits", bar.transform);
            bar.settingsButton = Button("SettingsButton", bar.transform, bar.ShowPlay4FunSettings).GetComponent<Button>();
            bar.buyCreditsButton = Button("BuyCreditsButton", bar.transform, bar.ShowPlay4FunBuyCredits).GetComponent<Button>();
            bar.hotOfferButton = Button("HotOfferButton", bar.transform, bar.HotOfferButtonPressed).GetComponent<Button>();
            // The time label is a child of the hot-offer button, so deactivating the button on the
            // next line hides both at build time.
            bar.hotOfferTimeText = Label("Time", bar.hotOfferButton.transform);
            bar.hotOfferButton.gameObject.SetActive(false);
            bar.debugButton = Button("DebugButton", bar.transform, bar.ShowDebugModal).GetComponent<Button>();
            bar.debugButton.gameObject.SetActive(false);
            // The exit button is only wired to ExitLobbyButtonPressed. No field keeps a reference
            // to it.
            Button("ExitButton", bar.transform, bar.ExitLobbyButtonPressed);

            // The settings screen is a separate root. The bar reaches it only through the private
            // p4fSettings field, set after its children are built.
            Play4FunSettings settings = Ui("Play4FunSettings", null, typeof(Play4FunSettings)).GetComponent<Play4FunSettings>();
            // Label returns the Text, so loyaltyLinkText is the text child inside the loyalty link
            // button, not the button itself.
            settings.loyaltyLinkText = Label("Text", Button("LoyaltyLinkButton", settings.transform, settings.LoyaltyLinkButtonPressed).transform);
            Button("CloseButton", settings.transform, settings.Close);
            SetSerialized(bar, "p4fSettings", settings);
            return bar;
        }

        private static GameMenu BuildGameMenu(string name, int tilesPerPage, PageMarker marker, LobbyTile tile, LobbyTile premiumTile)
        {
            // Each call builds a new menu, but the tile, premium tile and marker passed in are the
            // same objects stored in every menu that receives them.
            GameMenu menu = Ui(name, null, typeof(GameMenu)).GetComponent<GameMenu>();
            SetSerialized(menu, "tilePrefab", tile);
            SetSerialized(menu, "premiumTilePrefab", premiumTile);
            SetSerialized(menu, "tilesPerPage", tilesPerPage);
            // Pages and PageMarkers are empty containers under the menu, held only through private
            // fields.
            SetSerialized(menu, "pageParent", Ui("Pages", menu.transform).transform);
            SetSerialized(menu, "pageMarkerPrefab", marker);
            SetSerialized(menu, "pageMarkerParent", Ui("PageMarkers", menu.transform).transform);
            Button("PreviousPageButton", menu.transform, menu.PreviousPage);
            Button("NextPageButton", menu.transform, menu.NextPage);
            return menu;
        }

        /// <summary>
        /// A tile whose button shows its image, hidden until the game's image is set, and a locked
        /// banner; a premium tile has its time remaining, and a label beside it.
        /// </summary>
        private static T Tile<T>(string name) where T : LobbyTile
        {
            // The button gets no click listener, and T is added to the same object last, so the
            // tile's own Image and Button already exist for the fields set below.
            T tile = Button(name, null, null).AddComponent<T>();
            tile.GetComponent<Image>().enabled = false;
            SetSerialized(tile, "slotImage", tile.GetComponent<Image>());
            SetSerialized(tile, "tileButton", tile.GetComponent<Button>());
            // The locked banner is an Image child whose Text child holds the banner text. The tile
            // keeps both, and the banner starts inactive.
            GameObject banner = Ui("LockedBanner", tile.transform, typeof(Image));
            SetSerialized(tile, "lockedBannerText", Label("Text", banner.transform));
            SetSerialized(tile, "lockedBanner", banner);
            banner.SetActive(false);
            // The premium tile type is the only one that gets the time-remaining parts. For the
            // duplex and classic tiles this check is false.
            if (tile is LobbyPremiumTile)
            {
                Text label = Label("TimeRemainingLabel", tile.transform);
                label.text = "Ends in";
                label.gameObject.SetActive(false);
                // This field takes the label's GameObject, while timeRemainingText takes the Text
                // of a separate sibling that is left active.
                SetSerialized(tile, "timeRemainingTextLabel", label.gameObject);
                SetSerialized(tile, "timeRemainingText", Label("TimeRemaining", tile.transform));
            }
            return tile;
        }

        private static Text Label(string name, Transform parent)
        {
            return Ui(name, parent, typeof(Text)).GetComponent<Text>();
        }

        private static Sprite Blank(string name)
        {
            // Each call makes a new 1 by 1 texture, and its name is all that tells the two marker
            // sprites apart.
            Texture2D texture = new Texture2D(1, 1);
            texture.name = name;
            return Utils.DefaultSprite(texture);
        }
    }
}
