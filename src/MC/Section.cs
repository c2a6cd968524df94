using System.Collections.Generic;
using UnityEngine;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// A section of the app and its groups. The view fields are set while the screens are built.
    /// </summary>
    public class Section
    {
        public string title;
        public string inactiveImageURL;
        public string activeImageURL;
        public List<Group> groups;

        public GameObject groupView;
        public GameObject sectionIcon;
        public GroupButton firstGroup;
    }
}
