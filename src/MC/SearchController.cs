/*
 * Sends a text search to the server and lists the results as cells. GetSearchResult fetches
 * startup info to learn the server URL, then posts the query in a coroutine. The response text
 * goes to a JSON deserializer: success replaces the result cells, and error shows the no-results
 * message. The nested classes describe the JSON shape, mapping property names with JsonProperty
 * and reading entry types as strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Solmevio;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using System.Runtime.Serialization;
using RENNOTIA.Foundation.P4F;

// Ignore Spelling: Html Url
namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Its inspector fields supply the query text, the message label, the result container and the
    /// cell prefab.
    /// </summary>
    public class SearchController : MonoBehaviour
    {
        /// <summary>
        /// Search result data structure
        /// </summary>
        public class SearchResult
        {
            /// <summary>
            /// The JSON keys are PascalCase and map onto these camelCase fields; a response without
            /// an EntryHeaders key keeps the empty list created here.
            /// </summary>
            [JsonProperty(PropertyName = "EntryHeaders")]
            public List<EntryHeader> entryHeaders = new List<EntryHeader>();
        }


        /// <summary>
        /// Entry header data type
        /// </summary>
        public class EntryHeader
        {
            [JsonProperty(PropertyName = "Title")]
            public string title;
            [JsonProperty(PropertyName = "Subtitle")]
            public string subtitle;
            [JsonProperty(PropertyName = "AccessoryImageURL")]
            public string accessoryImageUrl;
            [JsonProperty(PropertyName = "Entry")]
            public EntryData entry;
            [JsonProperty(PropertyName = "ThumbnailURL")]
            public string thumbnailUrl;
            [JsonProperty(PropertyName = "ID")]
            public int id;
        }


        /// <summary>
        /// Entry data type
        /// </summary>
        public class EntryData
        {
            [JsonProperty(PropertyName = "Name")]
            public string name;
            [JsonProperty(PropertyName = "ID")]
            public int id;
            [JsonProperty(PropertyName = "Content")]
            public string content;
            /// <summary>
            /// ContentItem is read into GameInfo; HandleDeserializationSuccess reads it only for
            /// Game entries.
            /// </summary>
            [JsonProperty(PropertyName = "ContentItem")]
            public GameInfo gameInfo;
            [JsonProperty(PropertyName = "EntryType")]
            public EntryType entryType;
        }


        /// <summary>
        /// Game Info
        /// </summary>
        public class GameInfo
        {
           /// <summary>
           /// These properties have no JsonProperty attributes, so they are matched by their own
           /// snake_case names.
           /// </summary>
           public int tmpunlock_credits_kicker { get; set; }
           public int game_index { get; set; }
           public double tmpunlock_money_cost { get; set; }
           public int level_unlocked { get; set; }
           public string nice_game_name { get; set; }
           public bool game_is_promo { get; set; }
           public bool tmpunlock_with_credits { get; set; }
           public long tmpunlock_credit_cost { get; set; }
           public bool game_is_active { get; set; }
           public string game_name { get; set; }
           public int tmpunlock_hours { get; set; }
           public bool tmpunlock_with_money{ get; set; }

        }

        /// <summary>
        /// Entry types
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum EntryType
        {
            /// <summary>
            /// StringEnumConverter uses the EnumMember values, so the JSON string "HTML" becomes
            /// Html.
            /// </summary>
            [EnumMember(Value = "Game")]
            Game,
            [EnumMember(Value = "HTML")]
            Html,
            [EnumMember(Value = "Phone")]
            Phone,
            [EnumMember(Value = "Simple")]
            Simple
        }

        // Set in inspector
        public InputField searchQuery;
        public Text waitMessage;
        public GameObject searchResult;
        public SearchResultCell searchResultCellPrefab;
   

        /// <summary>
        /// Start
        /// </summary>
        public void Start()
        {
       
        }
       

        /// <summary>
        /// Call server to get search results
        /// </summary>
        public void GetSearchResult()
        {
            // Shows the wait message and sends the query; the answer goes to OnGetSearchResult.
            waitMessage.gameObject.SetActive(true);
            // Startup info is fetched first because the server URL comes from it; a failure there
            // goes to the same handler, which shows "No results found."
            NativeStartupHelper.GetStartupInfo(startupInfo => StartCoroutine(SendQuery(startupInfo.serverUrl)), HandleDeserializationError);
        }


        private IEnumerator SendQuery(string serverUrl)
        {
            // The path is appended directly to serverUrl, so the URL needs a trailing slash. The
            // body is "query=" plus the percent-encoded text, e.g. "a b" becomes "query=a%20b".
            var request = UnityWebRequest.Post(serverUrl + "mc/search", "query=" + Uri.EscapeDataString(searchQuery.text));
            yield return request.SendWebRequest();
            // The downloaded text is passed straight to the JSON step once the request completes.
            OnGetSearchResult(request.downloadHandler.text);
        }

       
        /// <summary>
        /// Handle server response
        /// </summary>
        /// <param name="data"></param>
        private void OnGetSearchResult(string data)
        {
            JsonUtils.Deserialize<SearchResult>(data, HandleDeserializationSuccess, HandleDeserializationError);
        }


        /// <summary>
        /// Handle the de-serialisation success
        /// </summary>
        /// <param name="searchResult"></param>
        private void HandleDeserializationSuccess(SearchResult searchResult)
        {
            // An empty list reuses the wait label to show the no-results message; otherwise the
            // label is hidden.
            if (searchResult.entryHeaders.Count == 0)
            {
                waitMessage.gameObject.SetActive(true);
                waitMessage.text = "No results found.";
            }
            else
            {
                waitMessage.gameObject.SetActive(false);
            }

            // Remove cells left from a previous search before adding the new ones.
            foreach (var oldCell in this.searchResult.GetComponentsInChildren<SearchResultCell>(true))
            {
                // Destroy takes effect at the end of the frame, but the old cells were collected
                // before the new ones are added, and the include-inactive lookup finds hidden
                // cells too.
                Destroy(oldCell.gameObject);
            }

            foreach (var entryHeader in searchResult.entryHeaders)
            {
                // Game entries pass the game name from gameInfo as the cell content, so they need
                // a ContentItem; other entries pass their content string.
                if (entryHeader.entry.entryType == EntryType.Game)
                {
                    AddSearchItem(entryHeader.title, entryHeader.subtitle, entryHeader.thumbnailUrl, entryHeader.entry.entryType,
                        entryHeader.entry.gameInfo.game_name);
                }
                else
                {
                    AddSearchItem(entryHeader.title, entryHeader.subtitle, entryHeader.thumbnailUrl, entryHeader.entry.entryType,
                        entryHeader.entry.content);
                }
            }
        }


        /// <summary>
        /// Handle the de-serialisation error
        /// </summary>
        /// <param name="errorMessage"></param>
        private void HandleDeserializationError(string errorMessage)
        {
            waitMessage.gameObject.SetActive(true);
            waitMessage.text = "No results found.";
        }


        /// <summary>
        /// Add a search return item to the list
        /// </summary>
        /// <param name="title"></param>
        /// <param name="subTitle"></param>
        /// <param name="thumbnailURL"></param>
        public void AddSearchItem(string title, string subTitle, string thumbnailURL, EntryType entryType, string content)
        {
            // Each cell is parented under the searchResult container with its local layout kept;
            // content holds the string chosen in HandleDeserializationSuccess.
            var result = Instantiate(searchResultCellPrefab, new Vector2(0.0f, 0.0f), Quaternion.identity);
            result.transform.SetParent(searchResult.transform, false);

            result.title.text = title;
            result.subtitle.text = subTitle;
            result.content = content;
            

            // Game results skip the thumbnail download and change the thumbnail's alpha instead.
            if (entryType == EntryType.Game)
            {
                // Show play 4 fun icon
                Utils.ChangeAlpha(result.thumbnail);
            }
            else
            {
                // Show image thumbnail, if any
                Utils.DownloadImage(thumbnailURL, result.thumbnail);
            } 
          
        }
    }
}
