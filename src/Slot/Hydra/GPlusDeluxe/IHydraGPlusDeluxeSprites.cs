namespace RENNOTIA.Foundation.Slot.Hydra.GPlusDeluxe
{
    /// <summary>
    /// Sprites and overlays that every G+ Deluxe asset map draws for its game.
    /// </summary>
    public interface IHydraGPlusDeluxeSprites
    {
    }
}
