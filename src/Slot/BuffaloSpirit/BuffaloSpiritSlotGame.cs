using RENNOTIA.Foundation.Slot.Hydra;

namespace RENNOTIA.Foundation.Slot.BuffaloSpirit
{
    /// <summary>
    /// Buffalo Spirit on the engine's base behaviour: the HydraBase art, and the math class its
    /// controller sets on the game's math document, the one file of its own bundle. Its controller
    /// turns the retail dashboard's buttons off, so a click on the reels spins.
    /// </summary>
    public class BuffaloSpiritSlotGame : VALDETIXPlusDeluxeSlotGame
    {
        protected override MathLoader GetMathLoader()
        {
            return LoadMathLoader("BuffaloSpirit.unity3d", "BuffaloSpiritMathObderel92Percent");
        }
    }
}
