using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A file that becomes an engine object: the prefab of a NewPhantomParticleSystem, or the data of
	/// an AnimatingAEComposition, authored for a view of viewWidth by viewHeight pixels (the
	/// loader's view when not given). Composition data is JSON, offsets in pixels from the
	/// composition's centre:
	///   { "frames": 30, "fps": 30,
	///     "layers": [ { "texture": "FrameName", "in": 0, "out": 29, "x": 0, "y": 0 }, ... ] }
	/// A layer without a texture draws nothing until a sprite replaces it.
	/// </summary>
	public class WrappedAssetData : AssetData
	{
#pragma warning disable 0649 // filled by the JSON reader
		private class Composition
		{
			public int frames;
			public float fps;
			public List<Layer> layers = new List<Layer>();
		}

		private class Layer
		{
			public string texture;
			public int @in;
			public int @out;
			public float x;
			public float y;
		}
#pragma warning restore 0649

		private readonly Type wrappedType;
		private readonly int viewWidth;
		private readonly int viewHeight;
		private Composition pComposition;
		private float fLoaderWidth;
		private float fLoaderHeight;

		public WrappedAssetData(string name, Type type) : this(name, name, type, 0, 0)
		{
		}

		public WrappedAssetData(string name, Type type, int viewWidth, int viewHeight) : this(name, name, type, viewWidth, viewHeight)
		{
		}

		public WrappedAssetData(string name, string path, Type type) : this(name, path, type, 0, 0)
		{
		}

		public WrappedAssetData(string name, string path, Type type, int viewWidth, int viewHeight) : base(name, path, AssetType.Text)
		{
			wrappedType = type;
			this.viewWidth = viewWidth;
			this.viewHeight = viewHeight;
		}

		internal override object LoadFrom(AssetBundle pBundle, ILoader pLoader)
		{
			if (wrappedType == typeof(NewPhantomParticleSystem))
			{
				GameObject pPrefab = pBundle.LoadAsset<GameObject>(path);
				return pPrefab == null ? null : new NewPhantomParticleSystem(pPrefab);
			}
			TextAsset pText = pBundle.LoadAsset<TextAsset>(path);
			if (pText == null)
			{
				return null;
			}
			pComposition = JsonConvert.DeserializeObject<Composition>(pText.text);
			fLoaderWidth = pLoader.viewWidth;
			fLoaderHeight = pLoader.viewHeight;
			return this;
		}

		/// <summary>
		/// A new composition from the loaded data. Its layers' frames may sit on any page of the
		/// map, so it is built only when asked for.
		/// </summary>
		internal AnimatingAEComposition CreateComposition(Func<string, PhantomTexture> pGetTexture)
		{
			float fWidth = viewWidth > 0 ? viewWidth : fLoaderWidth;
			float fHeight = viewHeight > 0 ? viewHeight : fLoaderHeight;
			AELayer[] pLayers = new AELayer[pComposition.layers.Count];
			for (int i = 0; i < pLayers.Length; i++)
			{
				Layer pLayer = pComposition.layers[i];
				pLayers[i] = new AELayer(pLayer.texture == null ? null : pGetTexture(pLayer.texture), pLayer.@in, pLayer.@out,
					new PhantomPoint(pLayer.x / fWidth, pLayer.y / fHeight));
			}
			return new AnimatingAEComposition(pLayers, pComposition.frames, pComposition.fps);
		}
	}
}
