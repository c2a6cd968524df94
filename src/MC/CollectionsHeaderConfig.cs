namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Look of a collection's header; colours are hex strings such as "#RRGGBB".
    /// </summary>
    public class CollectionsHeaderConfig
    {
        public string backgroundColor;
        public string textColor;
        public int fontSize;
    }
}
