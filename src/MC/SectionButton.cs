using UnityEngine;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// A section's tab or drawer button: switches to the section's first group.
    /// </summary>
    public class SectionButton : MonoBehaviour
    {
        public int sectionNumber;

        public void OnClick()
        {
            ScreenController.SwitchView(sectionNumber, 0);
        }
    }
}
