using System.Collections.Generic;
using UnityEngine;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// A menu of game tiles in pages, one shown at a time, with a page marker for each page. The pages
	/// stand side by side, a page parent's width apart, and the page parent moves to the selected one,
	/// as a paged scroll view does, so every page stays active and its tiles' countdowns run.
	/// </summary>
	public class GameMenu : MonoBehaviour {

		[Header("Tile Prefabs")]
		[SerializeField] protected LobbyTile tilePrefab;
		[SerializeField] protected LobbyTile premiumTilePrefab; //Optional: premium games get tilePrefab when unset

		[Header("Pages")]
		[SerializeField] protected int tilesPerPage = 8;
		[SerializeField] protected Transform pageParent;
		[SerializeField] protected PageMarker pageMarkerPrefab;
		[SerializeField] protected Transform pageMarkerParent;

		List<GameObject> pages = new List<GameObject>();
		List<PageMarker> pageMarkers = new List<PageMarker>();
		int selectedPage;

		/// <summary>
		/// Makes a tile for each game, in the list's order, and shows the first page.
		/// </summary>
		public void SetupWithGameList (List<Solmevio.SlotInfo> games) {
			for (int i = 0; i < games.Count; i++) {
				if (i % tilesPerPage == 0) {
					AddPage();
				}
				bool premium = games[i].PremiumTimeRemaining > 0 && premiumTilePrefab != null;
				LobbyTile tile = Instantiate(premium ? premiumTilePrefab : tilePrefab, pages[pages.Count - 1].transform);
				tile.SetTileData(games[i]);
			}
			SelectPage(0);
		}

		public void NextPage () {
			if (selectedPage < pages.Count - 1) {
				SelectPage(selectedPage + 1);
			}
		}

		public void PreviousPage () {
			if (selectedPage > 0) {
				SelectPage(selectedPage - 1);
			}
		}

		void AddPage () {
			GameObject page = new GameObject("Page", typeof(RectTransform));
			page.transform.SetParent(pageParent, false);
			((RectTransform)page.transform).anchoredPosition = new Vector2(pages.Count * PageWidth, 0);
			pages.Add(page);
			pageMarkers.Add(Instantiate(pageMarkerPrefab, pageMarkerParent));
		}

		float PageWidth {
			get { return ((RectTransform)pageParent).rect.width; }
		}

		void SelectPage (int page) {
			selectedPage = page;
			((RectTransform)pageParent).anchoredPosition = new Vector2(-page * PageWidth, 0);
			for (int i = 0; i < pages.Count; i++) {
				pageMarkers[i].PageSelected(i == page);
			}
		}
	}
}
