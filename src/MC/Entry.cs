namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// What a cell opens: HTML content, a phone number or a game.
    /// </summary>
    public class Entry
    {
        public SearchController.EntryType entryType;
        public string content;
        public string phoneNumber;
    }
}
