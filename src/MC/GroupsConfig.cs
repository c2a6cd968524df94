namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// App-wide group settings.
    /// </summary>
    public class GroupsConfig
    {
        /// <summary>
        /// The background of groups whose own setting is Default.
        /// </summary>
        public GroupsBackgroundConfig groupsBackgroundConfig;
    }
}
