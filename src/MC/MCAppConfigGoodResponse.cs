namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// The MC app config from the server: how the screens look and what they hold.
    /// </summary>
    public class MCAppConfigGoodResponse
    {
        public UIConfig uiConfig;
        public AppContent appContent;
    }
}
