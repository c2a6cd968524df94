using UnityEngine;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Returns to the main screen.
    /// </summary>
    public class BackButton : MonoBehaviour
    {
        public void OnClick()
        {
            ScreenController.SetMainScreenActive();
        }
    }
}
