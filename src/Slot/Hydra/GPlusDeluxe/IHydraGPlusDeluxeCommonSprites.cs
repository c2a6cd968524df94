namespace RENNOTIA.Foundation.Slot.Hydra.GPlusDeluxe
{
    /// <summary>
    /// Sprites of the common G+ Deluxe map.
    /// </summary>
    public interface IHydraGPlusDeluxeCommonSprites
    {
    }
}
