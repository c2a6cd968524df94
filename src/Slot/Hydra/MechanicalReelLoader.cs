using System;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// The art of iReelCount mechanical reels of iStopCount stops each: a reel-stop composition for
	/// each stop of each reel, named prefix + reel + "_" + stop + suffix with both counted from 1,
	/// such as "Reel1_22_Reelstop", and the seam textures drawn between the stops.
	/// </summary>
	public class MechanicalReelLoader
	{
		private readonly int iReelCount;
		private readonly int iStopCount;
		private PhantomArrayList<PhantomTexture> pList_SeamOptions = new PhantomArrayList<PhantomTexture>();

		public MechanicalReelLoader(int iReelCount, int iStopCount)
		{
			this.iReelCount = iReelCount;
			this.iStopCount = iStopCount;
		}

		private string GetOverlayName(string prefix, string suffix, int iReel, int iStop)
		{
			return prefix + (iReel + 1) + "_" + (iStop + 1) + suffix;
		}

		public void AddAecompFilesToBeLoadedToAssetBundle(AssetConfig config, int viewWidth, int viewHeight, string prefix, string suffix)
		{
			for (int iReel = 0; iReel < iReelCount; iReel++)
			{
				for (int iStop = 0; iStop < iStopCount; iStop++)
				{
					config.AddFileToLoad(new WrappedAssetData(GetOverlayName(prefix, suffix, iReel, iStop), typeof(AnimatingAEComposition), viewWidth, viewHeight));
				}
			}
		}

		/// <summary>
		/// The seams prefix + i + suffix for i from 1 to count, such as "Seam01" to "Seam08".
		/// </summary>
		public void SetListOfSeamOptions(Func<string, PhantomTexture> pGetTexture, string prefix, string suffix, int count)
		{
			pList_SeamOptions = new PhantomArrayList<PhantomTexture>();
			for (int i = 1; i <= count; i++)
			{
				pList_SeamOptions.Add(pGetTexture(prefix + i + suffix));
			}
		}

		public PhantomArrayList<PhantomTexture> GetListOfSeamsOptions()
		{
			return pList_SeamOptions;
		}

		/// <summary>
		/// The overlays by reel and stop: [reel][stop] holds the compositions drawn over that stop
		/// when the reel lands on it, here its one reel-stop composition.
		/// </summary>
		public AnimatingAEComposition[][][] GetMechOverlays(Func<string, AnimatingAEComposition> pGetComposition, string prefix, string suffix)
		{
			AnimatingAEComposition[][][] pOverlays = new AnimatingAEComposition[iReelCount][][];
			for (int iReel = 0; iReel < iReelCount; iReel++)
			{
				pOverlays[iReel] = new AnimatingAEComposition[iStopCount][];
				for (int iStop = 0; iStop < iStopCount; iStop++)
				{
					pOverlays[iReel][iStop] = new AnimatingAEComposition[] { pGetComposition(GetOverlayName(prefix, suffix, iReel, iStop)) };
				}
			}
			return pOverlays;
		}
	}
}
