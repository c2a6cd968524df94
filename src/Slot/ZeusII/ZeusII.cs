using RENNOTIA.Foundation.Slot.Hydra;

namespace RENNOTIA.Foundation.Slot.ZeusII
{
    /// <summary>
    /// Zeus II on the engine's base behaviour: the HydraBase art, and the plain math model on the
    /// "Main" strips and pays of the game's math document, the one file of its own bundle.
    /// </summary>
    public class ZeusII : HydraReelSlotGame
    {
        protected override MathLoader GetMathLoader()
        {
            return LoadMathLoader("ZeusII.unity3d", "ZeusIIMath");
        }
    }
}
