using UnityEngine;
using UnityEngine.UI;

namespace Solmevio
{
    /// <summary>
    /// A dialog with a title, a message and a button per ButtonConfig, from the DefaultModal prefab:
    /// "Title" and "Message" texts and, under "Buttons", an inactive "Button" with a "Text" that each
    /// button is copied from.
    /// </summary>
    public static class DefaultModal
    {
        private const string PREFAB_PATH = "Prefabs/DefaultModal";

        /// <summary>
        /// A button closes the dialog and then runs its callback, if it has one.
        /// </summary>
        public static void Show(string title, string message, params ButtonConfig[] buttons)
        {
            GameObject modal = (GameObject)Object.Instantiate(Resources.Load(PREFAB_PATH));
            modal.transform.Find("Title").GetComponent<Text>().text = title;
            modal.transform.Find("Message").GetComponent<Text>().text = message;

            Transform template = modal.transform.Find("Buttons/Button");
            foreach (ButtonConfig config in buttons)
            {
                GameObject button = Object.Instantiate(template.gameObject, template.parent);
                button.name = config.text;
                button.transform.Find("Text").GetComponent<Text>().text = config.text;
                button.SetActive(true);
                button.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Object.Destroy(modal);
                    if (config.callback != null)
                    {
                        config.callback();
                    }
                });
            }
        }
    }
}
