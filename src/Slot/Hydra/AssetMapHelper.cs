namespace RENNOTIA.Foundation.Slot.Hydra
{
	public static class AssetMapHelper
	{
		/// <summary>
		/// Lists the numbered atlas pages prefix1 to prefixN, for example "Alpha1" and "Alpha2" for
		/// a count of 2.
		/// </summary>
		public static void AddJsonFilesToAssetConfig(this AssetConfig config, string prefix, int count)
		{
			foreach (string name in CreateStringArrayForAsset(prefix, count))
			{
				config.AddFileToLoad(new JsonAssetData(name));
			}
		}

		/// <summary>
		/// The numbered names prefix1 to prefixN, for example "Bell_1" to "Bell_45".
		/// </summary>
		public static string[] CreateStringArrayForAsset(string prefix, int count)
		{
			string[] names = new string[count];
			for (int i = 0; i < count; i++)
			{
				names[i] = prefix + (i + 1);
			}
			return names;
		}
	}
}
