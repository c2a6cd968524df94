namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// What tablets show before anything is chosen.
    /// </summary>
    public class TabletDefaults
    {
        public DefaultContent defaultContent;
    }
}
