namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// What a cell shows of an entry.
    /// </summary>
    public class EntryHeader
    {
        public string title;
        public string subtitle;
        public string thumbnailURL;
        public string accessoryImageURL;
        public Entry entry;
    }
}
