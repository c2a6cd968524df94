using Solmevio;
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// A group's button in its section's group panel: switches to the group and highlights itself.
    /// Colours are hex strings.
    /// </summary>
    public class GroupButton : MonoBehaviour
    {
        public string textHighLightColor;
        public string buttonHighlightColor;
        public string groupsBgColor;
        public string groupsTextColor;
        public int groupNumber;
        public int sectionNumber;

        public void OnClick()
        {
            ScreenController.SwitchView(sectionNumber, groupNumber);
            HighlightButton();
        }


        /// <summary>
        /// Highlights this button and returns the other buttons of its panel to normal.
        /// </summary>
        public void HighlightButton()
        {
            foreach (var groupButton in transform.parent.GetComponentsInChildren<GroupButton>(true))
            {
                groupButton.DeactivateButton();
            }
            SetColors(buttonHighlightColor, textHighLightColor);
        }


        public void DeactivateButton()
        {
            SetColors(groupsBgColor, groupsTextColor);
        }


        private void SetColors(string buttonColor, string textColor)
        {
            GetComponent<Image>().color = Utils.HexToColor(buttonColor);
            GetComponentInChildren<Text>(true).color = Utils.HexToColor(textColor);
        }
    }
}
