using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// An atlas page: a JSON file that names its image in the bundle and the frames cut from it,
	/// in pixels:
	///   { "image": "Alpha1.png", "width": 2048, "height": 2048,
	///     "frames": { "BackButton_1": [x, y, w, h], ... } }
	/// It loads as its frames, each sized in view units.
	/// </summary>
	public class JsonAssetData : AssetData
	{
#pragma warning disable 0649 // filled by the JSON reader
		private class Page
		{
			public string image;
			public float width;
			public float height;
			public Dictionary<string, float[]> frames = new Dictionary<string, float[]>();
		}
#pragma warning restore 0649

		public JsonAssetData(string name) : base(name, AssetType.Text)
		{
		}

		internal override object LoadFrom(AssetBundle pBundle, ILoader pLoader)
		{
			TextAsset pText = pBundle.LoadAsset<TextAsset>(path);
			if (pText == null)
			{
				return null;
			}
			Page pPage = JsonConvert.DeserializeObject<Page>(pText.text);
			Texture pImage = pBundle.LoadAsset<Texture>(pPage.image);
			List<PhantomTexture> pFrames = new List<PhantomTexture>();
			foreach (KeyValuePair<string, float[]> pFrame in pPage.frames)
			{
				float[] fPixelRect = pFrame.Value;
				pFrames.Add(new PhantomTexture(pFrame.Key, pImage, new Rect(fPixelRect[0] / pPage.width, fPixelRect[1] / pPage.height, fPixelRect[2] / pPage.width, fPixelRect[3] / pPage.height),
					fPixelRect[2] / pLoader.viewWidth, fPixelRect[3] / pLoader.viewHeight));
			}
			return pFrames.ToArray();
		}
	}
}
