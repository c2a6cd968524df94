/*
 * A modal whose loyalty-link entry shows text from LoyaltyLinkInfo; pressing it opens the loyalty
 * modal prefab and closes settings.
 */
using Solmevio;
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.P4F {
    /// <summary>
    /// The settings screen, with the entry that links a loyalty account.
    /// </summary>
    public class Play4FunSettings : Modal {

        public Text loyaltyLinkText;

        protected override void Init () {
            loyaltyLinkText.text = LoyaltyLinkInfo.Text_SettingsLink;
            OnInitComplete();
        }

        public void LoyaltyLinkButtonPressed () {
            // The prefab is loaded by name from Resources, so it must sit under that folder.
            Instantiate(Resources.Load("Prefabs/LoyaltyModal/" + LoyaltyLinkInfo.LOYALTY_LINK_MODAL_NAME));
            Close();
        }

        public static void Show ( Play4FunSettings prefab ) {
            Instantiate(prefab);
        }
    }
}
