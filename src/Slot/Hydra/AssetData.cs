using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A file to load from a bundle: its file name in the bundle (path), what it holds, and the
	/// name the asset map asks for it by.
	/// </summary>
	public class AssetData
	{
		public readonly string name;
		public readonly string path;
		protected readonly AssetType type;

		public AssetData(string name, AssetType type) : this(name, name, type)
		{
		}

		public AssetData(string name, string path, AssetType type)
		{
			this.name = name;
			this.path = path;
			this.type = type;
		}

		/// <summary>
		/// The loaded asset, or null when the bundle has no such file.
		/// </summary>
		internal virtual object LoadFrom(AssetBundle pBundle, ILoader pLoader)
		{
			return type == AssetType.Audio ? (object)pBundle.LoadAsset<AudioClip>(path) : pBundle.LoadAsset<TextAsset>(path);
		}
	}
}
