/*
 * A prompt that displays the configured link nag text. Its link button opens the loyalty link
 * modal from Resources, then closes the prompt. The static Show instantiates this prompt's prefab
 * the same way; Init then names the object, records the start and sets the message.
 */
using Solmevio;
using RENNOTIA.Foundation.P4F.Api;
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.P4F {
    public class LinkNagModal : Modal {

        public const string MODAL_NAME = "LinkNagModal";

        public Text promoMessage;
        
        #region Modal Management

        public void SetMessage ( string newMessage ) {
            promoMessage.text = newMessage;
        }

        public void LinkButtonPressed () {
            PerformanceTracking.TrackEvent("MerchandiseLinkModal link button pressed");
            // The link modal is loaded and created before this prompt closes, so one modal
            // replaces the other.
            var prefab = Resources.Load("Prefabs/LoyaltyModal/LoyaltyLinkModal");
            GameObject.Instantiate(prefab);
            Close();
        }

        protected override void OnCloseStart () {
            PerformanceTracking.TrackEvent("LinkNagModal Closing");
        }

        protected override void Init () {
            // This fixed name matches LoyaltyLinkInfo.LINK_NAG_MODAL_NAME.
            gameObject.name = MODAL_NAME;
            PerformanceTracking.TrackEvent("LinkNagModal Starting");
            SetMessage(LoyaltyLinkInfo.LoyaltyLinkNagText);
            OnInitComplete();
        }

        #endregion

        #region Statics

        public static void Show () {
            var prefab = Resources.Load("Prefabs/LoyaltyModal/LinkNagModal");
            GameObject.Instantiate(prefab);
        }

        #endregion

    }
}
