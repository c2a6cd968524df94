using UnityEngine;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Base for a component that a scene holds once; T must be the deriving class itself.
    /// </summary>
    public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T instance;

        /// <summary>
        /// Looked up in the scene on first use, and again once the scene that held it is gone.
        /// </summary>
        protected static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = FindObjectOfType<T>();
                }
                return instance;
            }
        }
    }
}
