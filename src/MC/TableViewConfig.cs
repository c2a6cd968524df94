namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Look of the table views: collection headers and cells.
    /// </summary>
    public class TableViewConfig
    {
        public CollectionsHeaderConfig collectionsHeaderConfig;
        public CellConfig cellConfig;
    }
}
