using System.Collections.Generic;
using UnityEngine;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// A group of a section: its collections shown as a table, or as a grid when displayType is
    /// "GRID". The view and its height are set while the screens are built.
    /// </summary>
    public class Group
    {
        public string title;
        public string headerImageURL;
        public string displayType;
        public List<Collection> collections;
        public GroupsBackgroundConfig groupsBackgroundConfig;

        public GameObject view;
        public int groupHeight;
    }
}
