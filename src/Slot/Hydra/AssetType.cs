namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// What a plain bundle file holds.
	/// </summary>
	public enum AssetType
	{
		Audio,
		Text
	}
}
