/*
 * Binds the generic slot game controller to the HotShotProgressiveSlotGame component on the same
 * GameObject, adding no behaviour of its own.
 */
using UnityEngine;
namespace RENNOTIA.Foundation.Slot.Hydra.HotShotProgressive
{
    [RequireComponent (typeof(HotShotProgressiveSlotGame))]
    public class SDSlotHotShotProgressiveGameController : SGSlotGameController<HotShotProgressiveSlotGame>
    {
        protected override void Awake ()
        {
            // Overriding Awake without this call would skip the base controller's setup.
            base.Awake ();
        }
    }
}
