namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Kinds of group background.
    /// </summary>
    public enum GroupPanelBackgroundType
    {
        None,
        Default,
        Image,
        Color
    }
}
