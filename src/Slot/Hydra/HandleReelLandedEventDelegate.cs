namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// Called by a reel set as each of its reels lands, with the reel's index.
	/// </summary>
	public delegate void HandleReelLandedEventDelegate(int iReelIndex);
}
