using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// Loads the bundles that asset maps list.
	/// </summary>
	public interface ILoader
	{
		/// <summary>
		/// The game's view in pixels; asset sizes are kept in view units, 0 to 1 across it.
		/// </summary>
		int viewWidth { get; }
		int viewHeight { get; }

		/// <summary>
		/// Loads the config's bundle and gives each file it lists by the file's name; a file the
		/// bundle lacks is reported and left out.
		/// </summary>
		Dictionary<string, object> Load(AssetConfig config);
	}
}
