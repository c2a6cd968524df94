namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Look of a table cell; colours are hex strings such as "#RRGGBB".
    /// </summary>
    public class CellConfig
    {
        public string backgroundColor;
        public string primaryTextColor;
        public string secondaryTextColor;
        public string cellSeparatorColor;
        public int primaryTextFontSize;
        public int secondaryTextFontSize;
    }
}
