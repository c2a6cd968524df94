using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// The web view that shows an entry's HTML content.
    /// </summary>
    public class MCWebView : MonoBehaviour
    {
        /// <summary>
        /// Where the page is shown; this build shows the HTML as text.
        /// </summary>
        public Text page;

        /// <summary>
        /// Whether the side drawer is open beside the web view.
        /// </summary>
        public bool IsDrawerOpen { get; set; }

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Loads the HTML and shows the view.
        /// </summary>
        /// <param name="html"></param>
        public void ShowHtml(string html)
        {
            page.text = html;
            Show();
        }
    }
}
