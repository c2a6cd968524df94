/*
 * Checks startup: the tabs config builds the phone main screen, and a game cell signs in and loads
 * the Lobby scene, filling PlayerInfo, CasinoInfo and LoyaltyLinkInfo on the way.
 */
using System.Linq;
using RENNOTIA.Foundation.MC;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    public class StartupManagerTests : McWorld
    {
        [Fact]
        public void StartupInfoBringsTheAppConfigAndThePhoneMainScreenIsBuilt()
        {
            // Set to landscape before startup, so the later Portrait check shows that startup
            // changes it.
            Screen.orientation = ScreenOrientation.LandscapeLeft;
            StartApp("tabs");

            Assert.Equal(new[] { "News", "Offers" }, screens.sectionTabsPanel.GetComponentsInChildren<Text>().Select(text => text.text));
            Assert.False(screens.sectionDrawerPanel.activeSelf);
            Assert.Equal(new Color(1, 0, 0), screens.headerPrefab.GetComponent<Image>().color);
            Assert.Equal("logo.png", ImageOf(screens.logoImage));
            Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
            Assert.Equal(new Vector2(800, 600), screens.MainScreen.GetComponent<CanvasScaler>().referenceResolution);
            Assert.True(screens.hamburgerButton.gameObject.activeSelf);
        }

        [Fact]
        public void GameCellSignsInToPlay4FunAndLoadsTheLobby()
        {
            // Registers a Lobby scene holding one empty object, so the later load has a scene to
            // open.
            StandIn.RegisterScene("Lobby", () => new GameObject("Lobby"));
            StartApp("tabs");
            TableCell game = screens.tableViewPanel.GetComponentsInChildren<TableCell>().Single(cell => cell.type == SearchController.EntryType.Game);

            // Invoked without running frames, so the state before the sign-in answer arrives can
            // be checked: the main screen is hidden and the background clone is present.
            game.GetComponent<Button>().onClick.Invoke();
            Assert.False(screens.MainScreen.activeSelf);
            Assert.Contains(StandIn.Roots, root => root.name == "Play4FunBackground(Clone)");

            RunUntilIdle();
            Assert.Equal(7, PlayerInfo.Level);
            Assert.Equal(12345, PlayerInfo.Credits);
            Assert.Equal(server.BaseUrl + "assets", CasinoInfo.AssetDataUrl);
            Assert.True(LoyaltyLinkInfo.IsLoyaltyEarningsNagEnabled);
            Assert.Equal("Link now", LoyaltyLinkInfo.LoyaltyLinkNagText);
            Assert.Equal("Lobby", StandIn.ActiveScene);
        }
    }
}
