using UnityEngine;

namespace Solmevio
{
    /// <summary>
    /// Base for one component per type that survives scene loads; T must be the deriving class
    /// itself.
    /// </summary>
    public class PersistentSingleton<T> : MonoBehaviour where T : PersistentSingleton<T>
    {
        private static T _instance = null;
        protected static T Instance
        {
            get
            {
                // Fails if read before Awake has run on an instance or after Release.
                Assert.Release(_instance != null, "No instance avaialable for singleton " + typeof (T).Name);
                return _instance;
            }
        }

        /// <summary>
        /// Clears the instance so a later Awake can register a new one.
        /// </summary>
        public static void Release()
        {
            if (_instance != null)
            {
                // Cache the game object so after we destroy the instance we can see if there are any components
                // left on the object.  If not we can destroy it, saving objects in the scene.
                GameObject parentObj = _instance.gameObject;

                Destroy(_instance);
                _instance = null;

                // The game object is removed only when no other behaviour is left on it; Destroy
                // is deferred to the end of the frame, so the count may still include the one just
                // destroyed.
                if (parentObj.GetComponents<MonoBehaviour>().Length == 0)
                {
                    Destroy(parentObj);
                }
            }
        }

        protected virtual void Awake()
        {
            if (_instance == null)
            {
                _instance = (T) this;
                // Only the component is passed here; Unity keeps the whole root game object it
                // sits on.
                DontDestroyOnLoad(this);
            }
            else
            {
                // A duplicate removes its whole game object, including any other components on it,
                // so the first instance always stays.
                Destroy(gameObject);
            }
        }
    }
}
