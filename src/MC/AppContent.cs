using System.Collections.Generic;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// The app's content: its sections, in display order.
    /// </summary>
    public class AppContent
    {
        public List<Section> sections;
    }
}
