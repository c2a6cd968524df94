/*
 * Binds the generic slot controller to ZeusII; Unity requires that component alongside it.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.ZeusII
{
    [RequireComponent(typeof(ZeusII))]
    public class SDSlotZeusIIGameController : SGSlotGameController<ZeusII>
    {
    }
}
