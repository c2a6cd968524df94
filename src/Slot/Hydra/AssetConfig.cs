using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// One bundle, by its file name under the streaming assets, and the files to load from it.
	/// </summary>
	public class AssetConfig
	{
		public readonly string bundleName;
		public readonly List<AssetData> files = new List<AssetData>();

		public AssetConfig(string bundleName)
		{
			this.bundleName = bundleName;
		}

		public void AddFileToLoad(AssetData data)
		{
			files.Add(data);
		}
	}
}
