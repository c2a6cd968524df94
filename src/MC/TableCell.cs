using UnityEngine;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// A table or grid cell: opens its entry by type.
    /// </summary>
    public class TableCell : MonoBehaviour
    {
        public string htmlString;
        public string phoneNumber;
        public SearchController.EntryType type;

        /// <summary>
        /// HTML goes to the web view, a phone number to the dialler and a game to Play4Fun; a
        /// simple entry opens nothing.
        /// </summary>
        public void OnClick()
        {
            switch (type)
            {
                case SearchController.EntryType.Html:
                    ScreenController.ShowContent(htmlString);
                    break;
                case SearchController.EntryType.Phone:
                    ScreenController.CallPhone(phoneNumber);
                    break;
                case SearchController.EntryType.Game:
                    ScreenController.ShowPlay4Fun();
                    break;
                default:
                    break;
            }
        }
    }
}
