/*
 * A prompt that displays the configured earnings nag text. Its buy button opens the buy-credits
 * screen with the loyalty reason, then closes the prompt. The static Show loads the prefab from
 * Resources and instantiates it; Init then names the object, records the start and sets the
 * message.
 */
using Solmevio;
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.P4F {
    public class EarnNagModal : Modal {

        public const string MODAL_NAME = "EarnNagModal";

        public Text promoMessage;
        
        #region Modal Management

        public void SetMessage ( string newMessage ) {
            promoMessage.text = newMessage;
        }

        public void BuyButtonPressed () {
            PerformanceTracking.TrackEvent("EarnNagModal buy button pressed");
            // The buy-credits screen is opened before this prompt closes.
            Play4FunBuyCredits.Show(BuyCreditsDisplayReason.LOYALTY, null);
            Close();
        }

        protected override void OnCloseStart () {
            PerformanceTracking.TrackEvent("EarnNagModal Closing");
        }

        protected override void Init () {
            // This fixed name matches LoyaltyLinkInfo.EARN_NAG_MODAL_NAME.
            gameObject.name = MODAL_NAME;
            PerformanceTracking.TrackEvent("EarnNagModal Starting");
            SetMessage(LoyaltyLinkInfo.LoyaltyPointsEarningNagText);
            OnInitComplete();
        }

        #endregion

        #region Statics

        public static void Show () {
            var prefab = Resources.Load("Prefabs/LoyaltyModal/EarnNagModal");
            GameObject.Instantiate(prefab);
        }

        #endregion
    }
}
