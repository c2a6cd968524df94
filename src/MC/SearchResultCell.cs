using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// A row of the search results.
    /// </summary>
    public class SearchResultCell : MonoBehaviour
    {
        public Text title;
        public Text subtitle;
        public Image thumbnail;

        /// <summary>
        /// The entry's content, or the game's name for a game.
        /// </summary>
        public string content;
    }
}
