namespace RENNOTIA.Foundation.Slot.Hydra.ReelEmIn2CatchTheBigOne
{
	/// <summary>
	/// The catches of the fishing feature, in the order of the map's newspaper pictures, Boot
	/// first and Rainbow last; cast to int, they index its 9-slot fish arrays.
	/// </summary>
	public enum aniTypes
	{
		BOOT,
		GUPPY,
		SUCKER,
		GAR,
		CATFISH,
		PAN,
		WALLEYE,
		BASS,
		RAINBOW
	}
}
