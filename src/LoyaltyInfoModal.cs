/*
 * Shows the player's loyalty account as a scrolling list of name/value rows fetched from the
 * server. Init turns input off and requests the loyalty data. On success, the callback copies the
 * returned items into scrollItems, rebuilds one prefab row per item and sets the header text. On
 * error, the callback records the failure and shows a dialog whose Cancel button closes this
 * modal. Each row's LoyaltyInfoScrollItem formats a single pair.
 */
using System.Collections.Generic;
using Solmevio;
using RENNOTIA.Foundation.P4F.Api;
using UnityEngine;
using UnityEngine.UI;

// Main modal element for Loyalty Account Info Modal
public class LoyaltyInfoModal : Modal {

    [SerializeField]
    private GameObject scrollItemPrefab;
    [SerializeField]
    private GameObject scrollContainer;

    public Text partnerInfoHeader;
    
    private List<LoyaltyAccountInfoItem> scrollItems = new List<LoyaltyAccountInfoItem>();

    protected override void Init () {
        // Input stays off until a callback turns it back on, and the success and error paths both
        // do.
        SetInputInteractable(false);
        APIHandler.LoyaltyData(OnDataLoaded, OnDataError);
    }

    #region API Calls & Callbacks

    protected void OnDataLoaded ( ApiLoyaltyDataGoodResponse accountInfo ) {

        SetInputInteractable(true);
        // The list is cleared before refilling, so a repeated load replaces the rows instead of
        // adding to them.
        scrollItems.Clear();
        foreach (var item in accountInfo.data) {
            scrollItems.Add(item);
        }
        UpdateScrollItems();
        partnerInfoHeader.text = LoyaltyLinkInfo.Text_InfoHeader;

        TelemetryManager.TrackLoyaltyInfoEvent(true, null);

        // Only the success path calls OnInitComplete; the error path ends with the dialog instead.
        OnInitComplete();
    }

    private void OnDataError ( BaseError error ) {

        SetInputInteractable(true);
        PerformanceTracking.TrackEvent("LoyaltyInfoModal: " + error.ErrorMessage); 

        TelemetryManager.TrackLoyaltyInfoEvent(false, error.ErrorMessage);

        PerformanceTracking.TrackEvent("LoyaltyInfoModal: Showing Error Dialog");
        DefaultModal.Show("Loyalty Info Error", error.ErrorMessage, 
            new ButtonConfig("Cancel", () => {
                PerformanceTracking.TrackEvent("User closing LoyaltyInfoModal error.");
                Close();
            }
        ));
        
    }

    #endregion

    #region Helpers

    private void UpdateScrollItems() {
        // Existing rows are destroyed first, so the container holds one row per current item.
        foreach (Transform child in scrollContainer.transform) {
            Destroy(child.gameObject);
        }

        foreach (LoyaltyAccountInfoItem item in scrollItems) {

            GameObject scrollItemObject = Instantiate(scrollItemPrefab);
            
            // Passing false keeps the prefab's local layout values under the container rather than
            // its world position.
            scrollItemObject.transform.SetParent(scrollContainer.transform, false);
            scrollItemObject.name = "ScrollItem-" + item.name;

            LoyaltyInfoScrollItem scrollItemScript = scrollItemObject.GetComponent<LoyaltyInfoScrollItem>();
            
            scrollItemScript.SetPair(item.name, item.value);
        }

    }

    #endregion 
}

// Sub-item for containing scroll item info pair
// Used in LoyaltyInfoModal on info display
public class LoyaltyInfoScrollItem : MonoBehaviour {

    [SerializeField]
    private Text keyText;
    [SerializeField]
    private Text valText;
    
    public void SetPair(string keyString, string valString) {
        // A colon is appended to the key, so a key of "Tier" displays as "Tier:".
        keyText.text = keyString + ":";
        valText.text = valString;
    }

}
