/*
 * Drives the whole app from startup to a slot game. It opens the second section tab, taps the
 * first game cell so the Lobby scene loads, then taps the ZeusII tile's button, and checks that
 * the ZeusII scene holds its controller and math model and has drawn.
 */
using System.IO;
using System.Linq;
using RENNOTIA.Foundation.MC;
using RENNOTIA.Foundation.P4F.Lobby;
using RENNOTIA.Foundation.Slot.ZeusII;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>The app against the sample data that the host serves, from the MC screens to a slot game.</summary>
    public class AppTests : McWorld
    {
        [Fact]
        public void TheMcGameEntrySignsInToTheLobbyWhoseTileStartsTheGameWithItsController()
        {
            // Three parent steps climb from the MC test folder back to the project root, so the
            // data comes from stubs/Server/data there rather than from an MC folder.
            StartApp("casino", Path.Combine("..", "..", "..", "stubs", "Server", "data"));
            Tap(screens.sectionTabsPanel.GetComponentsInChildren<SectionButton>()[1]);
            Tap(screens.tableViewPanel.GetComponentsInChildren<TableCell>().First(cell => cell.type == SearchController.EntryType.Game));
            Assert.Equal("Lobby", StandIn.ActiveScene);

            LobbyTile tile = Object.FindObjectOfType<Lobby>().GetComponentsInChildren<LobbyTile>(true).First(t => t.name == "ZeusII");
            Tap(tile.GetComponentInChildren<UnityEngine.UI.Button>(true));
            Assert.Equal("ZeusII", StandIn.ActiveScene);

            ZeusII game = Object.FindObjectOfType<ZeusII>();
            Assert.NotNull(game.GetComponent<SDSlotZeusIIGameController>());
            Assert.NotNull(game.mathModel);
            Assert.NotEmpty(StandIn.Draws);
        }
    }
}
