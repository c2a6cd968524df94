using UnityEngine;
using UnityEngine.UI;
using RENNOTIA.Foundation;
using Solmevio;

// used to display congrats info on linking account
// loyalty account and marquee account
public class LoyaltyLinkCongratsModal : Modal {

    // used to display the link bonus credit amount
    [SerializeField]
    private Text creditAmountText;

    protected override void Init() {
        // The bonus shown comes from the casino's configured link credits, which default to 0.
        SetCreditAmount(LoyaltyLinkInfo.LinkCredits);
        OnInitComplete();
    }

    public void SetCreditAmount(long creditAmount) {
        creditAmountText.text = "x " + PhantomUtil.GetFormattedCreditsString(creditAmount);
    }

    // opens another modal containing user account info
    public void ViewAccountInfo() {
        // Opens the info modal before closing this one, so the two never overlap with nothing on
        // screen.
        var prefab = Resources.Load("Prefabs/LoyaltyModal/LoyaltyInfoModal");
        GameObject.Instantiate(prefab);
        Close();
    }

}
