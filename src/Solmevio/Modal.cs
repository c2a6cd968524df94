using UnityEngine;
using UnityEngine.UI;

namespace Solmevio
{
    /// <summary>
    /// Base of the modal dialogs, each a prefab instantiated on its own: it initialises when it
    /// starts and removes itself when closed.
    /// </summary>
    public abstract class Modal : MonoBehaviour
    {
        private void Start()
        {
            Init();
        }

        /// <summary>
        /// Fills the modal; it calls OnInitComplete once the modal is ready.
        /// </summary>
        protected abstract void Init();

        /// <summary>
        /// The modal is ready and takes input, whatever its init turned off while it waited.
        /// </summary>
        protected void OnInitComplete()
        {
            SetInputInteractable(true);
        }

        /// <summary>
        /// Runs OnCloseStart, then removes the modal at the end of the frame.
        /// </summary>
        public void Close()
        {
            OnCloseStart();
            Destroy(gameObject);
        }

        protected virtual void OnCloseStart()
        {
        }

        /// <summary>
        /// Turns every button and input field of the modal on or off.
        /// </summary>
        protected void SetInputInteractable(bool interactable)
        {
            foreach (Selectable selectable in GetComponentsInChildren<Selectable>(true))
            {
                selectable.interactable = interactable;
            }
        }
    }
}
