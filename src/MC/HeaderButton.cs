using UnityEngine;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// A navigation bar button that runs the action the app config gives it.
    /// </summary>
    public class HeaderButton : MonoBehaviour
    {
        public FunctionType action;

        public void OnClick()
        {
            switch (action)
            {
                case FunctionType.Search:
                    ScreenController.SetSearchScreenActive();
                    break;
                case FunctionType.Notifications:
                    ScreenController.SetNotificationScreenActive();
                    break;
                case FunctionType.Play4Fun:
                    ScreenController.ShowPlay4Fun();
                    break;
                default:
                    break;
            }
        }
    }
}
