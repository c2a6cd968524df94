/*
 * Tests the lobby scene from load to play. They cover the splash and the games-list error dialog,
 * switching between the main and classic menus and the saved choice, level locks, premium
 * countdowns and paging. Each test loads the lobby through LobbyWorld's StartLobby or
 * StandIn.LoadScene. It then drives frames with RunUntilIdle or RunMilliseconds and reads the
 * result back by object names and hierarchy paths. MAIN and CLASSIC index the two children of
 * GameMenus, which both menus fill with the same games. The expected names, levels and times
 * depend on the data folder the base class serves and on the level 5 player LobbyWorld sets up.
 */
using System.Linq;
using Host;
using RENNOTIA.Foundation.P4F.Lobby;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    public class LobbyTests : LobbyWorld
    {
        /// <summary>
        /// The order both menus are expected to list their tiles in, across all pages, compared
        /// against each tile GameObject's name.
        /// </summary>
        private static readonly string[] GAMES = { "ZeusII", "DragonsFire", "Spartacus", "LuckyTreeHD", "WinningTimes" };

        [Fact]
        public void TheSplashStaysUntilEveryTileImageHasAnsweredThenBothMenusHoldTheGames()
        {
            // Linking and earnings are switched on here, and the test then expects the
            // LoyaltyLobbyVisits preference to read 1 after this single lobby load.
            CasinoInfo.LoyaltyLinkingEnabled = true;
            CasinoInfo.LoyaltyEarningsToggle = true;
            StandIn.LoadScene(LobbyScene.NAME);
            // After one frame the splash is up and the main menu has no tiles yet, because the
            // tile images have not answered.
            StandIn.RunFrame();
            Assert.NotNull(Root("SplashScreen(Clone)"));
            Assert.Empty(Tiles(MAIN));

            // RunUntilIdle lets every pending request finish, and only then must the splash be
            // gone.
            RunUntilIdle();
            Assert.Null(Root("SplashScreen(Clone)"));
            Assert.Equal(GAMES, Tiles(MAIN).Select(tile => tile.name));
            Assert.Equal(GAMES, Tiles(CLASSIC).Select(tile => tile.name));
            // In the main menu LuckyTreeHD gets the premium tile type, while the classic menu uses
            // the classic tile type for every game.
            Assert.IsType<LobbyPremiumTile>(Tile(MAIN, "LuckyTreeHD"));
            Assert.All(Tiles(CLASSIC), tile => Assert.IsType<LobbyClassicTile>(tile));
            Assert.Equal("ZeusII-duplex.png", ImageOf(Tile(MAIN, "ZeusII")));
            // DragonsFire is expected to show the coming-soon image rather than an image named
            // after the game.
            Assert.Equal("comingsoon-duplex.png", ImageOf(Tile(MAIN, "DragonsFire")));
            Assert.NotNull(Object.FindObjectOfType<TopBar>());
            // The bottom bar's lobby field must refer to the one Lobby in the scene, not merely be
            // set.
            Assert.Same(Object.FindObjectOfType<Lobby>(), Object.FindObjectOfType<BottomBar>().lobby);
            Assert.Equal(1, PlayerPrefs.GetInt("LoyaltyLobbyVisits"));
        }

        [Fact]
        public void AGamesListErrorShowsTheDialogWhoseRetryFillsTheMenus()
        {
            // A folder that doesn't exist makes the games-list request fail, so the Error dialog
            // shows while the splash stays up.
            Serve("none");
            StartLobby();
            GameObject dialog = Dialog("Error");
            Assert.NotNull(Root("SplashScreen(Clone)"));

            // ServeLobby is used instead of Serve because the asset URL has to be rebuilt from the
            // new server's base URL.
            ServeLobby("data");
            Tap(dialog, "Buttons/Retry");
            Assert.Null(Root("SplashScreen(Clone)"));
            Assert.Equal(GAMES, Tiles(CLASSIC).Select(tile => tile.name));
        }

        [Fact]
        public void ExitFromTheGamesListErrorGoesBackToTheStartupScene()
        {
            Serve("none");
            StartLobby();

            // Exit leaves the lobby entirely and makes Startup the active scene.
            Tap(Dialog("Error"), "Buttons/Exit");
            Assert.Equal("Startup", StandIn.ActiveScene);
        }

        [Fact]
        public void AMenuTypeSwitchIsSavedAndScrollsUnlessItIsTheCurrentTypeOrAScrollIsRunning()
        {
            Lobby lobby = StartLobby();
            RectTransform menus = (RectTransform)lobby.transform.Find("GameMenus");
            Transform bottomBar = Object.FindObjectOfType<BottomBar>().transform;

            // Main is already the current type, so this tap must not save anything or start a
            // scroll.
            Tap(bottomBar.Find("MainLobbyButton"));
            Tap(bottomBar.Find("ClassicReelsButton"));
            Assert.Equal(1, PlayerPrefs.GetInt("Play4FunLobbyType"));
            // Right after the switch the menus are partway between 0 (main) and 1080 (classic),
            // which proves a scroll is running.
            Assert.InRange(menus.anchoredPosition.y, 1, 1079);

            // This tap lands while the scroll is still running, so it is ignored: the saved type
            // stays 1 and the scroll finishes at 1080.
            Tap(bottomBar.Find("MainLobbyButton"));
            Assert.Equal(1, PlayerPrefs.GetInt("Play4FunLobbyType"));
            RunMilliseconds(1000);
            Assert.Equal(1080, menus.anchoredPosition.y);

            // Once the scroll has finished, Main is a real switch, so the saved type goes back to
            // 0 and the menus return to y 0.
            Tap(bottomBar.Find("MainLobbyButton"));
            RunMilliseconds(1000);
            Assert.Equal(0, PlayerPrefs.GetInt("Play4FunLobbyType"));
            Assert.Equal(0, menus.anchoredPosition.y);
        }

        [Fact]
        public void ASavedClassicTypeStartsThereWithTheMainBackgroundWhenTheClassicOneIsMissing()
        {
            // With type 1 already saved, the lobby must open directly on the classic menu at y
            // 1080 with no scroll.
            PlayerPrefs.SetInt("Play4FunLobbyType", 1);
            Lobby lobby = StartLobby();

            Assert.Equal(1080, ((RectTransform)lobby.transform.Find("GameMenus")).anchoredPosition.y);
            // The classic background is missing from the served assets, so the main lobby
            // background image is expected instead.
            Assert.Equal("lobbybg-2x-16x9-2.jpg", ImageOf(lobby.transform.Find("Background")));
        }

        [Fact]
        public void TilesAboveThePlayersLevelShowTheirLevelAndOnlyUnlockedOnesLoadTheirGame()
        {
            // The registered factories let a loaded game scene leave a named root behind, so a
            // successful load can be seen.
            StandIn.RegisterScene("ZeusII", () => new GameObject("ZeusIIGame"));
            StandIn.RegisterScene("Spartacus", () => new GameObject("SpartacusGame"));
            StartLobby();

            // At level 5, Spartacus is locked in both menus and its banner names the unlocking
            // level.
            foreach (LobbyTile tile in new[] { Tile(MAIN, "Spartacus"), Tile(CLASSIC, "Spartacus") })
            {
                Assert.True(tile.transform.Find("LockedBanner").gameObject.activeSelf);
                Assert.Equal("Unlocked at Level 8", TextAt(tile.gameObject, "LockedBanner/Text"));
            }
            Assert.False(Tile(MAIN, "WinningTimes").transform.Find("LockedBanner").gameObject.activeSelf);

            // Tapping a locked tile must not change the active scene.
            Tap(Tile(CLASSIC, "Spartacus"));
            Assert.Equal("Lobby", StandIn.ActiveScene);
            Tap(Tile(MAIN, "ZeusII"));
            Assert.Equal("ZeusII", StandIn.ActiveScene);
            Assert.NotNull(Root("ZeusIIGame"));
        }

        [Fact]
        public void PremiumTilesCountDownOnEveryPageThenShowExpiredAndDisableTheirButtons()
        {
            StartLobby();
            GameMenu menu = Menu(MAIN);
            LobbyTile premium = Tile(MAIN, "LuckyTreeHD");
            LobbyTile secondPage = Tile(MAIN, "WinningTimes");
            Text timeRemaining = premium.transform.Find("TimeRemaining").GetComponent<Text>();
            // The premium countdown starts at 2 or 3 seconds; the pattern allows for time already
            // used up while the lobby loaded.
            Assert.Matches("^00:00:0[23]$", timeRemaining.text);
            Assert.True(premium.transform.Find("TimeRemainingLabel").gameObject.activeSelf);

            RunMilliseconds(1000);
            Assert.Matches("^00:00:0[12]$", timeRemaining.text);
            Assert.True(premium.GetComponent<Button>().interactable);
            // Paging away and back before expiry checks that the countdown keeps running while its
            // page is not shown.
            Tap(menu.transform.Find("NextPageButton"));
            Tap(menu.transform.Find("PreviousPageButton"));

            // Two more seconds take the first premium tile past zero, so it shows Expired, hides
            // its label and disables its button.
            RunMilliseconds(2000);
            Assert.Equal("Expired", timeRemaining.text);
            Assert.False(premium.transform.Find("TimeRemainingLabel").gameObject.activeSelf);
            Assert.False(premium.GetComponent<Button>().interactable);
            // The second-page tile has a longer countdown, so it is still interactable here and
            // only expires after two more seconds.
            Assert.True(secondPage.GetComponent<Button>().interactable);

            RunMilliseconds(2000);
            Assert.Equal("Expired", TextAt(secondPage.gameObject, "TimeRemaining"));
            Assert.False(secondPage.GetComponent<Button>().interactable);
        }

        [Fact]
        public void PageButtonsMoveThePagesToOnePageAtATimeAndItsMarkerIsSelected()
        {
            StartLobby();
            GameMenu menu = Menu(MAIN);
            RectTransform pages = (RectTransform)menu.transform.Find("Pages");
            PageMarker[] markers = menu.GetComponentsInChildren<PageMarker>();
            // Two markers means the main menu's tiles fill exactly two pages.
            Assert.Equal(2, markers.Length);

            // A tile's parent is its page, and a page is the one on screen when the Pages offset
            // plus the page's own offset is 0.
            RectTransform first = (RectTransform)Tile(MAIN, "ZeusII").transform.parent;
            RectTransform second = (RectTransform)Tile(MAIN, "WinningTimes").transform.parent;
            Tap(menu.transform.Find("NextPageButton"));
            // The second Next tap comes on the last page and must not move past it.
            Tap(menu.transform.Find("NextPageButton"));
            Assert.Equal(0, pages.anchoredPosition.x + second.anchoredPosition.x);
            Assert.NotEqual(0, pages.anchoredPosition.x + first.anchoredPosition.x);
            Assert.Same(markers[0].pageMarkerUnselectedSprite, markers[0].pageMarkerImage.sprite);
            Assert.Same(markers[1].pageMarkerSelectedSprite, markers[1].pageMarkerImage.sprite);

            // One Previous tap returns exactly one page, and the selected marker sprite moves back
            // to the first marker.
            Tap(menu.transform.Find("PreviousPageButton"));
            Assert.Equal(0, pages.anchoredPosition.x + first.anchoredPosition.x);
            Assert.NotEqual(0, pages.anchoredPosition.x + second.anchoredPosition.x);
            Assert.Same(markers[0].pageMarkerSelectedSprite, markers[0].pageMarkerImage.sprite);
            Assert.Same(markers[1].pageMarkerUnselectedSprite, markers[1].pageMarkerImage.sprite);
        }
    }
}
