using System.Linq;
using Host;
using RENNOTIA.Foundation.P4F.Lobby;
using UnityEngine;

namespace Games.Tests
{
    /// <summary>
    /// A signed-in level 5 player with the lobby's assets on the server stand-in, and the lobby
    /// scene as the host builds it.
    /// </summary>
    public abstract class LobbyWorld : P4FWorld
    {
        protected const int MAIN = 0;
        protected const int CLASSIC = 1;

        protected LobbyWorld()
        {
            CasinoInfo.AssetDataUrl = server.BaseUrl + "assets";
            PlayerInfo.Level = 5;
            PlayerInfo.Credits = 250000;
            PlayerInfo.XPLevelRelative = 750;
            PlayerInfo.XpPercentage = 0.25f;
            HotOfferManager.SetOffer(0);
        }

        /// <summary>The server serves the folder, with the lobby's assets.</summary>
        protected void ServeLobby(string data)
        {
            Serve(data);
            CasinoInfo.AssetDataUrl = server.BaseUrl + "assets";
        }

        protected static Lobby StartLobby()
        {
            StandIn.LoadScene(LobbyScene.NAME);
            RunUntilIdle();
            return Object.FindObjectOfType<Lobby>();
        }

        protected static GameMenu Menu(int index)
        {
            return Object.FindObjectOfType<Lobby>().transform.Find("GameMenus").GetChild(index).GetComponent<GameMenu>();
        }

        /// <summary>The menu's tiles, on every page, in their order.</summary>
        protected static LobbyTile[] Tiles(int menu)
        {
            return Menu(menu).GetComponentsInChildren<LobbyTile>(true);
        }

        protected static LobbyTile Tile(int menu, string game)
        {
            return Tiles(menu).Single(tile => tile.name == game);
        }

        protected static GameObject Dialog(string title)
        {
            return StandIn.Roots.FirstOrDefault(root => root.name == "DefaultModal(Clone)" && TextAt(root, "Title") == title);
        }
    }
}
