using UnityEngine;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// The hamburger button: slides the screen's panel aside to open the side drawer, and back.
    /// </summary>
    public class HamburgerButtonAnimation : MonoBehaviour
    {
        public RectTransform parentPanel;
        public RectTransform mainPanel;
        public MCWebView webView;

        private bool isOpen;

        public void OnClick()
        {
            isOpen = !isOpen;
            parentPanel.anchoredPosition = new Vector2(isOpen ? mainPanel.rect.width : 0.0f, 0.0f);
            webView.IsDrawerOpen = isOpen;
        }


        /// <summary>
        /// Off portrait the screen controller holds the drawer open, so the next tap closes it.
        /// </summary>
        public void OnOrientationChanged()
        {
            isOpen = true;
        }
    }
}
