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

		/// <summary>
		/// Each name is both the key and the file of a particle prefab.
		/// </summary>
		public void AddParticlesToAssetConfig(string[] names)
		{
			foreach (string name in names)
			{
				AddFileToLoad(new WrappedAssetData(name, typeof(NewPhantomParticleSystem)));
			}
		}

		/// <summary>
		/// Each name is both the key and the file of composition data authored for a view of
		/// viewWidth by viewHeight pixels.
		/// </summary>
		public void AddAECompositionToAssetConfig(string[] names, int viewWidth, int viewHeight)
		{
			foreach (string name in names)
			{
				AddFileToLoad(new WrappedAssetData(name, typeof(AnimatingAEComposition), viewWidth, viewHeight));
			}
		}

		/// <summary>
		/// Each name is both the key and the file of a sound.
		/// </summary>
		public void AddSoundsToAssetConfig(string[] names)
		{
			foreach (string name in names)
			{
				AddFileToLoad(new AssetData(name, AssetType.Audio));
			}
		}
	}
}
