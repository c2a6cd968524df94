namespace RENNOTIA.Foundation.Slot.Hydra.GPlus.Deluxe.DragonsFire;

using UnityEngine;

/// <summary>
/// Game controller for "Dragons Fire"
/// </summary>
[RequireComponent(typeof(DragonsFireSlotGame))]
public class SDSlotDragonsFireGameController : SGSlotGameController<DragonsFireSlotGame>
{
}
