/*
 * Opens the bundle an AssetConfig names under the streaming assets folder, lets each of its
 * entries load itself from that bundle, and returns what loaded, keyed by entry name.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// Loads the asset bundles under Application.streamingAssetsPath for a game whose view is
	/// viewWidth by viewHeight pixels.
	/// </summary>
	public class Atlas : ILoader
	{
		public int viewWidth { get; private set; }
		public int viewHeight { get; private set; }

		public Atlas(int viewWidth, int viewHeight)
		{
			this.viewWidth = viewWidth;
			this.viewHeight = viewHeight;
		}

		public Dictionary<string, object> Load(AssetConfig config)
		{
			Dictionary<string, object> pLoaded = new Dictionary<string, object>();
			AssetBundle pBundle = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, config.bundleName));
			// A missing or unreadable bundle gives an empty dictionary rather than an error.
			if (pBundle == null)
			{
				return pLoaded;
			}
			foreach (AssetData pData in config.files)
			{
				object pAsset = pData.LoadFrom(pBundle, this);
				if (pAsset == null)
				{
					// A missing entry is logged and left out of the result.
					Debug.LogError("Asset " + pData.path + " is not in " + config.bundleName);
				}
				else
				{
					// An entry whose name repeats an earlier one overwrites it.
					pLoaded[pData.name] = pAsset;
				}
			}
			// Unload(false) releases the bundle but keeps the assets already taken from it, which
			// the returned dictionary still holds.
			pBundle.Unload(false);
			return pLoaded;
		}
	}
}
