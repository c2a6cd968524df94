namespace RENNOTIA.Foundation.Slot.Hydra.GPlusDeluxe
{
    /// <summary>
    /// Sprites of a branded G+ Deluxe map.
    /// </summary>
    public interface IHydraGPlusDeluxeUncommonSprites
    {
    }
}
