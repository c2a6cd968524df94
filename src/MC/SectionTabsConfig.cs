namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// How sections are offered: as tabs ("TABS") or in a drawer ("DRAWER"), with the drawer
    /// handle's images.
    /// </summary>
    public class SectionTabsConfig
    {
        public string drawerHandleCloseImageURL;
        public string drawerHandleOpenImageURL;
        public string sectionBackgroundColor;
        public string sectionType;
    }
}
