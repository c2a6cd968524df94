/*
 * Sets up the Buffalo Spirit game controller when its object wakes: after the base controller's
 * own Awake, it switches off three retail dashboard options and gives the slot its math model.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.BuffaloSpirit
{
    [RequireComponent(typeof(BuffaloSpiritSlotGame))]
    public class SDSlotBuffaloSpiritGameController : SGSlotGameController<BuffaloSpiritSlotGame>
    {
        protected override void Awake()
        {
            base.Awake();
            VALDETIXPlusDeluxeSlotGame.CONFIG_UseRetailDashBoardInformationText = false;
            VALDETIXPlusDeluxeSlotGame.CONFIG_UseRetailDashBoardButtons = false;
            VALDETIXPlusDeluxeSlotGame.CONFIG_UseRetailSpinButtonParticle = false;

            Slot.mathModel = new BuffaloSpiritMathObderel92Percent();
        }
    }
}
