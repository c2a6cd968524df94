namespace RENNOTIA.Foundation
{
	/// <summary>
	/// An After Effects composition: layers that come and go as its frames play, drawn around the
	/// composition's centre. It plays, loops and holds its frames as an AnimatingTileMap does.
	/// </summary>
	public class AnimatingAEComposition : AnimatingTileMap
	{
		private AELayer[] pLayers;
		private PhantomRect pRect_RelativeClip;
		private bool bUsingRelativeClip;
		private bool bAttachedLayersAnimateSimultaneously;

		/// <summary>
		/// An empty composition: it has no layers and draws nothing.
		/// </summary>
		public AnimatingAEComposition() : this(new AELayer[0], 1, 0)
		{
		}

		public AnimatingAEComposition(AELayer[] pLayers, int iFrameCount, float fFrameRate)
			: base(null, null, 0, 0, iFrameCount - 1, fFrameRate)
		{
			this.pLayers = pLayers;
		}

		public override AnimatingTileMap Clone()
		{
			AnimatingAEComposition pClone = (AnimatingAEComposition)base.Clone();
			pClone.pLayers = new AELayer[pLayers.Length];
			for (int i = 0; i < pLayers.Length; i++)
			{
				pClone.pLayers[i] = pLayers[i].Clone();
			}
			return pClone;
		}

		public AELayer GetLayer(int index)
		{
			return pLayers[index];
		}

		public void ReplaceLayerWithPhantomSprite(int layer, PhantomSprite sprite)
		{
			pLayers[layer].SetReplacementSprite(sprite);
		}

		public void SetLayerDisabled(int layer, bool disabled)
		{
			pLayers[layer].bDisabled = disabled;
		}

		public void SetColorForLayer(int layer, PhantomColor color)
		{
			pLayers[layer].pColor = color;
		}

		/// <summary>
		/// Clips the layers to a rect placed from the composition's centre, and turns clipping on.
		/// </summary>
		public void CreateRelativeClipRect(PhantomRect rect)
		{
			pRect_RelativeClip = rect;
			bUsingRelativeClip = true;
		}

		public void SetRelativeClipRect(bool enabled)
		{
			bUsingRelativeClip = enabled;
		}

		/// <summary>
		/// When set, sprites that replace layers start their own animations with the composition's.
		/// </summary>
		public void SetAttachedLayersToAnimateSimultaneously(bool value)
		{
			bAttachedLayersAnimateSimultaneously = value;
		}

		public void SetLoops(bool loops)
		{
			SetLoopFlag(loops);
		}

		public void SetPlaybackInfo(int iStartFrame, int iEndFrame, float fFrameRate, bool bLoop, float fDelay, int iLoopStartFrame, int iLoopEndFrame)
		{
			this.iStartFrame = iStartFrame;
			this.iEndFrame = iEndFrame;
			this.fFrameRate = fFrameRate;
			this.bLoop = bLoop;
			this.fDelay = fDelay;
			this.iLoopStartFrame = iLoopStartFrame;
			this.iLoopEndFrame = iLoopEndFrame;
			iCurrentFrame = iStartFrame;
		}

		public override void StartAnimation(float fTime)
		{
			base.StartAnimation(fTime);
			if (bAttachedLayersAnimateSimultaneously)
			{
				foreach (AELayer pLayer in pLayers)
				{
					if (pLayer.pSprite_Replacement != null)
					{
						pLayer.pSprite_Replacement.StartAnimation();
					}
				}
			}
		}

		/// <summary>
		/// Steps the frames, and the queued changes of the sprites that replace layers.
		/// </summary>
		public override void Update(float fTime)
		{
			base.Update(fTime);
			foreach (AELayer pLayer in pLayers)
			{
				if (pLayer.pSprite_Replacement != null)
				{
					pLayer.pSprite_Replacement.Update();
				}
			}
		}

		public override void Draw(PhantomPoint pPoint_Mid, float fXScale, float fYScale, float fFade, bool bFlip, PhantomColor pColor, PhantomRect pRect_Clip)
		{
			if (bUsingRelativeClip && pRect_RelativeClip != null)
			{
				pRect_Clip = new PhantomRect(pPoint_Mid.x + pRect_RelativeClip.x, pPoint_Mid.y + pRect_RelativeClip.y, pRect_RelativeClip.w, pRect_RelativeClip.h);
			}
			foreach (AELayer pLayer in pLayers)
			{
				pLayer.Draw(iCurrentFrame, pPoint_Mid, fXScale, fYScale, fFade, bFlip, pColor, pRect_Clip);
			}
		}
	}
}
