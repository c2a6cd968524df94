namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Look of the MC screens.
    /// </summary>
    public class UIConfig
    {
        public TableViewConfig tableViewConfig;
        public SectionTabsConfig sectionTabsConfig;
        public NavBarConfig navBarConfig;
        public GroupsConfig groupsConfig;
        public TabletDefaults tabletDefaults;
    }
}
