using System.Collections.Generic;
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// The assets of one game. Load lists the bundles and files in InitAssetConfigs, loads them
	/// through the loader, and then InitializeAssets fetches them by name into the map's fields.
	/// A name that was not loaded is reported with Debug.LogError and gives null.
	/// </summary>
	public abstract class AssetMap
	{
		protected readonly List<AssetConfig> assetConfigs = new List<AssetConfig>();
		protected readonly int viewWidth;
		protected readonly int viewHeight;

		private readonly ILoader pLoader;
		private readonly Dictionary<string, object> pAssets = new Dictionary<string, object>();
		private readonly Dictionary<string, PhantomTexture> pTextures = new Dictionary<string, PhantomTexture>();

		protected AssetMap(ILoader loader)
		{
			pLoader = loader;
			viewWidth = loader.viewWidth;
			viewHeight = loader.viewHeight;
		}

		public void Load()
		{
			InitAssetConfigs();
			foreach (AssetConfig pConfig in assetConfigs)
			{
				foreach (KeyValuePair<string, object> pAsset in pLoader.Load(pConfig))
				{
					pAssets[pAsset.Key] = pAsset.Value;
					PhantomTexture[] pFrames = pAsset.Value as PhantomTexture[];
					if (pFrames != null)
					{
						foreach (PhantomTexture pFrame in pFrames)
						{
							pTextures[pFrame.name] = pFrame;
						}
					}
				}
			}
			InitializeAssets();
		}

		protected virtual void InitAssetConfigs()
		{
		}

		protected virtual void InitializeAssets()
		{
		}

		public virtual PhantomSample GetPhantomSample(string name)
		{
			AudioClip pClip = Get<AudioClip>(name);
			return pClip == null ? null : new PhantomSample(pClip);
		}

		/// <summary>
		/// A frame of any atlas page the map loaded.
		/// </summary>
		protected PhantomTexture GetPhantomTextureFromJSON(string name)
		{
			PhantomTexture pTexture;
			if (pTextures.TryGetValue(name, out pTexture))
			{
				return pTexture;
			}
			Debug.LogError(GetType().Name + " has no texture " + name);
			return null;
		}

		/// <summary>
		/// A new composition each time, drawing its layers' frames from the map's atlas pages.
		/// </summary>
		protected AnimatingAEComposition GetAeComposition(string name)
		{
			WrappedAssetData pData = Get<WrappedAssetData>(name);
			return pData == null ? null : pData.CreateComposition(GetPhantomTextureFromJSON);
		}

		/// <summary>
		/// A new emitter each time, from the loaded prefab.
		/// </summary>
		protected NewPhantomParticleSystem GetNewParticleSystem(string name)
		{
			NewPhantomParticleSystem pParticleSystem = Get<NewPhantomParticleSystem>(name);
			return pParticleSystem == null ? null : pParticleSystem.Clone();
		}

		protected PhantomTileMap GetPhantomTileMap(string[] names)
		{
			PhantomTexture[] pFrames = new PhantomTexture[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				pFrames[i] = GetPhantomTextureFromJSON(names[i]);
			}
			return new PhantomTileMap(pFrames);
		}

		/// <summary>
		/// The font whose glyphs are the frames of the page named fontName followed by one
		/// character, such as "TallyFont_7" for the 7 of "TallyFont_".
		/// </summary>
		protected PhantomFont GetPhantomFont(string jsonName, string fontName)
		{
			PhantomTexture[] pFrames = Get<PhantomTexture[]>(jsonName);
			if (pFrames == null)
			{
				return null;
			}
			Dictionary<char, PhantomTexture> pGlyphs = new Dictionary<char, PhantomTexture>();
			foreach (PhantomTexture pFrame in pFrames)
			{
				if (pFrame.name.Length == fontName.Length + 1 && pFrame.name.StartsWith(fontName))
				{
					pGlyphs[pFrame.name[fontName.Length]] = pFrame;
				}
			}
			if (pGlyphs.Count == 0)
			{
				Debug.LogError(GetType().Name + " has no font " + fontName + " in " + jsonName);
				return null;
			}
			return new PhantomFont(pGlyphs);
		}

		protected CoordLoader GetCoordLoader(string docName)
		{
			TextAsset pText = Get<TextAsset>(docName);
			return pText == null ? null : new CoordLoader(pText.text);
		}

		/// <summary>
		/// The two flags are taken as the callers give them; the document format reads the same
		/// either way.
		/// </summary>
		protected MathLoader GetMathLoader(string docName, bool bFlag1, bool bFlag2)
		{
			TextAsset pText = Get<TextAsset>(docName);
			return pText == null ? null : new MathLoader(pText.text);
		}

		protected TextAsset GetTextAsset(string name)
		{
			return Get<TextAsset>(name);
		}

		protected string GetTextAssetData(string name)
		{
			TextAsset pText = Get<TextAsset>(name);
			return pText == null ? null : pText.text;
		}

		private T Get<T>(string name) where T : class
		{
			object pAsset;
			if (pAssets.TryGetValue(name, out pAsset) && pAsset is T)
			{
				return (T)pAsset;
			}
			Debug.LogError(GetType().Name + " has no " + typeof(T).Name + " " + name);
			return null;
		}
	}
}
