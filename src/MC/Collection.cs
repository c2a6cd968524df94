using System.Collections.Generic;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// A titled list of entries.
    /// </summary>
    public class Collection
    {
        public string title;
        public List<EntryHeader> EntryHeaders;
    }
}
