namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// The HTML that a tablet's web view shows at start.
    /// </summary>
    public class DefaultContent
    {
        public string content;
    }
}
