using RENNOTIA.Foundation.P4F.Api;
using Solmevio;
using UnityEngine;
using UnityEngine.UI;

// Modal for linking a loyalty account with its ID and PIN
// Opened from the link nag; a successful link opens the congrats modal
public class LoyaltyLinkModal : Modal {

    public Text header;
    public Text subheader;
    public InputField idInput;
    public Text idPlaceholder;
    public InputField pinInput;
    public Text pinPlaceholder;

    protected override void Init () {
        header.text = LoyaltyLinkInfo.Text_LinkHeader;
        subheader.text = LoyaltyLinkInfo.Text_LinkSubheader;
        idPlaceholder.text = LoyaltyLinkInfo.Text_IDPlaceholder;
        pinPlaceholder.text = LoyaltyLinkInfo.Text_PINPlaceholder;
        OnInitComplete();
    }

    public void LinkButtonPressed () {
        PerformanceTracking.TrackEvent("LoyaltyLinkModal link button pressed");
        // Input stays off until the server answers.
        SetInputInteractable(false);
        APIHandler.LoyaltyLink(idInput.text, pinInput.text, OnLinked, OnLinkError);
    }

    private void OnLinked () {
        var prefab = Resources.Load("Prefabs/LoyaltyModal/" + LoyaltyLinkInfo.LOYALTY_CONGRATS_MODAL_NAME);
        GameObject.Instantiate(prefab);
        Close();
    }

    // The modal stays open, so the player can correct the ID or PIN.
    private void OnLinkError ( BaseError error ) {
        PerformanceTracking.TrackEvent("LoyaltyLinkModal: " + error.ErrorMessage);
        DefaultModal.Show("Loyalty Link Error", error.ErrorMessage, new ButtonConfig("OK", () => SetInputInteractable(true)));
    }
}
