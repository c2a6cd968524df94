namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// A group's background: an image, a colour, or the app-wide default.
    /// </summary>
    public class GroupsBackgroundConfig
    {
        public GroupPanelBackgroundType backgroundType;
        public string backgroundImage;
        public string bgColor;
    }
}
