using System;
using System.Reflection;
using RENNOTIA.Foundation.P4F;
using static Host.McScreens;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// The Play4Fun prefabs that the code loads by path: the loyalty modals, the default modal and
    /// the buy-credits screen, each with the objects its code uses. Buttons are wired and private
    /// serialized fields set here, as the editor's inspector holds them.
    /// </summary>
    public static class P4FPrefabs
    {
        private const string LOYALTY = "Prefabs/LoyaltyModal/";

        public static void Register()
        {
            Prefab(LOYALTY + LoyaltyLinkInfo.LOYALTY_INFO_MODAL_NAME, BuildInfoModal);
            Prefab(LOYALTY + LoyaltyLinkInfo.LOYALTY_CONGRATS_MODAL_NAME, root =>
            {
                LoyaltyLinkCongratsModal modal = root.AddComponent<LoyaltyLinkCongratsModal>();
                SetSerialized(modal, "creditAmountText", Ui("CreditAmount", root.transform, typeof(Text)).GetComponent<Text>());
                Button("ViewAccountInfoButton", root.transform, modal.ViewAccountInfo);
                Button("CloseButton", root.transform, modal.Close);
            });
            Prefab(LOYALTY + LoyaltyLinkInfo.LOYALTY_LINK_MODAL_NAME, BuildLinkModal);
            Prefab(LOYALTY + LoyaltyLinkInfo.LINK_NAG_MODAL_NAME, root =>
            {
                LinkNagModal modal = root.AddComponent<LinkNagModal>();
                modal.promoMessage = Ui("PromoMessage", root.transform, typeof(Text)).GetComponent<Text>();
                Button("LinkButton", root.transform, modal.LinkButtonPressed);
                Button("CloseButton", root.transform, modal.Close);
            });
            Prefab(LOYALTY + LoyaltyLinkInfo.EARN_NAG_MODAL_NAME, root =>
            {
                EarnNagModal modal = root.AddComponent<EarnNagModal>();
                modal.promoMessage = Ui("PromoMessage", root.transform, typeof(Text)).GetComponent<Text>();
                Button("BuyButton", root.transform, modal.BuyButtonPressed);
                Button("CloseButton", root.transform, modal.Close);
            });
            Prefab("Prefabs/DefaultModal", root =>
            {
                Ui("Title", root.transform, typeof(Text));
                Ui("Message", root.transform, typeof(Text));
                GameObject template = Button("Button", Ui("Buttons", root.transform).transform, null);
                Ui("Text", template.transform, typeof(Text));
                template.SetActive(false);
            });
            Prefab("Prefabs/Play4FunBuyCredits", BuildBuyCredits);
        }

        private static void BuildInfoModal(GameObject root)
        {
            LoyaltyInfoModal modal = root.AddComponent<LoyaltyInfoModal>();
            modal.partnerInfoHeader = Ui("Header", root.transform, typeof(Text)).GetComponent<Text>();
            SetSerialized(modal, "scrollContainer", Ui("ScrollContainer", root.transform));
            Button("CloseButton", root.transform, modal.Close);

            GameObject item = Ui("ScrollItem", null, typeof(LoyaltyInfoScrollItem));
            SetSerialized(item.GetComponent<LoyaltyInfoScrollItem>(), "keyText", Ui("Key", item.transform, typeof(Text)).GetComponent<Text>());
            SetSerialized(item.GetComponent<LoyaltyInfoScrollItem>(), "valText", Ui("Value", item.transform, typeof(Text)).GetComponent<Text>());
            SetSerialized(modal, "scrollItemPrefab", item);
        }

        private static void BuildLinkModal(GameObject root)
        {
            LoyaltyLinkModal modal = root.AddComponent<LoyaltyLinkModal>();
            modal.header = Ui("Header", root.transform, typeof(Text)).GetComponent<Text>();
            modal.subheader = Ui("Subheader", root.transform, typeof(Text)).GetComponent<Text>();
            modal.idInput = Ui("IdInput", root.transform, typeof(InputField)).GetComponent<InputField>();
            modal.idPlaceholder = Ui("Placeholder", modal.idInput.transform, typeof(Text)).GetComponent<Text>();
            modal.pinInput = Ui("PinInput", root.transform, typeof(InputField)).GetComponent<InputField>();
            modal.pinPlaceholder = Ui("Placeholder", modal.pinInput.transform, typeof(Text)).GetComponent<Text>();
            Button("LinkButton", root.transform, modal.LinkButtonPressed);
            Button("CloseButton", root.transform, modal.Close);
        }

        private static void BuildBuyCredits(GameObject root)
        {
            Play4FunBuyCredits screen = root.AddComponent<Play4FunBuyCredits>();
            screen.productList = Ui("Products", root.transform).transform;
            Button("CloseButton", root.transform, screen.Close);

            screen.productPrefab = Ui("Product", null);
            Ui("TotalCredits", screen.productPrefab.transform, typeof(Text));
            Ui("OriginalCredits", screen.productPrefab.transform, typeof(Text));
            Ui("LoyaltyMessage", screen.productPrefab.transform, typeof(Text));
            Button("BuyButton", screen.productPrefab.transform, null);
        }

        /// <summary>A prefab named after the last part of its path, registered under the path.</summary>
        private static void Prefab(string path, Action<GameObject> build)
        {
            StandIn.RegisterResource(path, StandIn.BuildAsset(() =>
            {
                GameObject root = Ui(path.Substring(path.LastIndexOf('/') + 1), null);
                build(root);
                return root;
            }));
        }

        private static GameObject Button(string name, Transform parent, UnityAction onClick)
        {
            GameObject button = Ui(name, parent, typeof(Image), typeof(Button));
            if (onClick != null)
            {
                button.GetComponent<Button>().onClick.AddListener(onClick);
            }
            return button;
        }

        /// <summary>A private [SerializeField], as the inspector sets it.</summary>
        private static void SetSerialized(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }
    }
}
