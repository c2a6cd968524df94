using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// The section drawer: slides down to show the section buttons and back up, and its handle
    /// shows the action it will take next. It starts open.
    /// </summary>
    public class DrawerAnimation : MonoBehaviour
    {
        private const float SLIDE_TIME = 0.3f;

        public Button drawerHandle;

        /// <summary>
        /// How far each section moves the open position down.
        /// </summary>
        public float sectionHeight = 100.0f;

        private float openPosition;
        private bool isOpen = true;

        /// <summary>
        /// Sets how far the drawer opens for the number of sections.
        /// </summary>
        /// <param name="sectionCount"></param>
        public void AdjustOpenPosition(int sectionCount)
        {
            openPosition = -sectionCount * sectionHeight;
            Slide();
        }


        public void ToggleDrawer()
        {
            SetOpen(!isOpen);
        }


        public void CloseDrawer()
        {
            SetOpen(false);
        }


        private void SetOpen(bool open)
        {
            isOpen = open;
            Slide();
            ScreenController.UpdateDrawerHandleImage(isOpen, drawerHandle);
        }


        private void Slide()
        {
            LeanTween.moveY(GetComponent<RectTransform>(), isOpen ? openPosition : 0.0f, SLIDE_TIME)
                .setEase(LeanTweenType.easeOutQuint);
        }
    }
}
