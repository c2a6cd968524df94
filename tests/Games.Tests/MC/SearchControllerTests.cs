/*
 * Checks the search screen. Search makes the screen active, puts the query in the field and taps
 * SearchButton, and the tests then read the listed result cells or the wait message. The tabs data
 * lists two results, and two other data folders give either no results or an answer that cannot be
 * read.
 */
using System.Linq;
using RENNOTIA.Foundation.MC;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    public class SearchControllerTests : McWorld
    {
        private SearchController Search(string query)
        {
            ScreenController.SetSearchScreenActive();
            SearchController search = screens.SearchScreen.GetComponent<SearchController>();
            search.searchQuery.text = query;
            Tap(search.transform.Find("SearchButton"));
            return search;
        }

        [Fact]
        public void ResultsAreListedAndGamesKeepTheirIconInsteadOfADownload()
        {
            StartApp("tabs");

            SearchController search = Search("show");

            Assert.False(search.waitMessage.gameObject.activeSelf);
            SearchResultCell[] cells = search.searchResult.GetComponentsInChildren<SearchResultCell>();
            Assert.Equal(new[] { "Show", "Slots" }, cells.Select(cell => cell.title.text));
            Assert.Equal(new[] { "<p>Show</p>", "slots" }, cells.Select(cell => cell.content));
            Assert.Equal("thumb.png", ImageOf(cells[0].thumbnail));
            // The second result's thumbnail has no sprite and an alpha of 0, so nothing shows
            // there.
            Assert.Null(ImageOf(cells[1].thumbnail));
            Assert.Equal(0, cells[1].thumbnail.color.a);

            // A second search replaces the first one's cells
            Search("show");
            Assert.Equal(new[] { "Show", "Slots" }, search.searchResult.GetComponentsInChildren<SearchResultCell>().Select(cell => cell.title.text));
        }

        [Theory]
        [InlineData("search-none")]
        [InlineData("search-broken")]
        public void NoResultsAndAnUnreadableAnswerBothSayNoResultsFound(string data)
        {
            // The second argument names the data folder under the MC test folder.
            StartApp("tabs", data);

            SearchController search = Search("show");

            Assert.True(search.waitMessage.gameObject.activeSelf);
            Assert.Equal("No results found.", search.waitMessage.text);
            Assert.Empty(search.searchResult.GetComponentsInChildren<SearchResultCell>());
        }
    }
}
