using System;
using Billing;
using RENNOTIA.Foundation.P4F.Api;
using Solmevio;
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.P4F {
    /// <summary>
    /// The buy-credits screen: lists the store's credit packs and buys one through the app store.
    /// Each product row is a copy of productPrefab, with "TotalCredits", "OriginalCredits" and
    /// "LoyaltyMessage" texts and a "BuyButton".
    /// </summary>
    public class Play4FunBuyCredits : Modal {

        private const string PREFAB_PATH = "Prefabs/Play4FunBuyCredits";

        public Transform productList;
        public GameObject productPrefab;

        private BuyCreditsDisplayReason displayReason;
        private Action onClose;

        #region Modal Management

        protected override void Init () {
            PerformanceTracking.TrackEvent("Play4FunBuyCredits Starting, reason: " + displayReason);
            // Input stays off until the store answers.
            SetInputInteractable(false);
            APIHandler.CasinoStore(OnStoreLoaded, OnStoreError);
        }

        protected override void OnCloseStart () {
            PerformanceTracking.TrackEvent("Play4FunBuyCredits Closing");
            if (onClose != null) {
                onClose();
            }
        }

        private void OnStoreLoaded ( StoreInfo store ) {
            foreach (StoreProduct product in store.products) {
                GameObject row = Instantiate(productPrefab, productList);
                row.name = "Product-" + product.id;
                row.transform.Find("TotalCredits").GetComponent<Text>().text = PhantomUtil.GetFormattedCreditsString(product.TotalCredits);
                // The credits before the sale are shown only when the product is on sale.
                Text originalCredits = row.transform.Find("OriginalCredits").GetComponent<Text>();
                originalCredits.text = PhantomUtil.GetFormattedCreditsString(product.OriginalCredits);
                originalCredits.gameObject.SetActive(product.HasSale);
                row.transform.Find("LoyaltyMessage").GetComponent<Text>().text = product.loyaltyEarningsMessage;
                row.transform.Find("BuyButton").GetComponent<Button>().onClick.AddListener(() => Buy(product));
            }
            OnInitComplete();
        }

        private void OnStoreError ( BaseError error ) {
            PerformanceTracking.TrackEvent("Play4FunBuyCredits: " + error.ErrorMessage);
            DefaultModal.Show("Store Error", error.ErrorMessage, new ButtonConfig("Cancel", Close));
        }

        #endregion

        #region Purchase

        // Credits come from the server once it has the store's receipt; this screen never adds them.
        private void Buy ( StoreProduct product ) {
            PerformanceTracking.TrackEvent("Play4FunBuyCredits buying " + product.id + ", reason: " + displayReason);
            PerformanceTracking.TransactionBegin(PerformanceTracking.IAPTransaction);
            AppStore.Purchase(product.id, paid => {
                if (paid) {
                    PerformanceTracking.TransactionEnd(PerformanceTracking.IAPTransaction);
                    return;
                }
                PerformanceTracking.TransactionFail(PerformanceTracking.IAPTransaction);
                DefaultModal.Show("Purchase Failed", "The purchase was not completed.", new ButtonConfig("OK", null));
            });
        }

        #endregion

        #region Statics

        /// <summary>
        /// Opens the screen; onClose, if given, runs when it closes.
        /// </summary>
        public static void Show ( BuyCreditsDisplayReason reason, Action onClose ) {
            Play4FunBuyCredits screen = Instantiate(Resources.Load<GameObject>(PREFAB_PATH)).GetComponent<Play4FunBuyCredits>();
            screen.displayReason = reason;
            screen.onClose = onClose;
        }

        #endregion
    }
}
