namespace RENNOTIA.Foundation
{
	/// <summary>
	/// One layer of an AE composition: a frame shown from iInFrame to iOutFrame at an offset from the
	/// composition's centre (view units), unless it is disabled or a sprite replaces it.
	/// </summary>
	public class AELayer
	{
		private readonly PhantomTexture pTexture;
		private readonly int iInFrame;
		private readonly int iOutFrame;
		private readonly PhantomPoint pPoint_Offset;

		internal bool bDisabled;
		internal PhantomColor pColor;
		internal PhantomSprite pSprite_Replacement;

		public AELayer(PhantomTexture pTexture, int iInFrame, int iOutFrame, PhantomPoint pPoint_Offset)
		{
			this.pTexture = pTexture;
			this.iInFrame = iInFrame;
			this.iOutFrame = iOutFrame;
			this.pPoint_Offset = pPoint_Offset;
		}

		public int GetFrameCount()
		{
			return iOutFrame - iInFrame + 1;
		}

		public float GetDrawWidth()
		{
			return pTexture == null ? 0 : pTexture.w;
		}

		public float GetDrawHeight()
		{
			return pTexture == null ? 0 : pTexture.h;
		}

		/// <summary>
		/// The sprite is drawn in the layer's place, at the layer's position, with its own scale and
		/// fade.
		/// </summary>
		public void SetReplacementSprite(PhantomSprite sprite)
		{
			pSprite_Replacement = sprite;
		}

		internal AELayer Clone()
		{
			return (AELayer)MemberwiseClone();
		}

		internal void Draw(int iFrame, PhantomPoint pPoint_CompMid, float fXScale, float fYScale, float fFade, bool bFlip, PhantomColor pCompColor, PhantomRect pRect_Clip)
		{
			if (bDisabled || iFrame < iInFrame || iFrame > iOutFrame)
			{
				return;
			}
			PhantomPoint pPoint_Mid = new PhantomPoint(pPoint_CompMid.x + (bFlip ? -pPoint_Offset.x : pPoint_Offset.x) * fXScale, pPoint_CompMid.y + pPoint_Offset.y * fYScale);
			if (pSprite_Replacement != null)
			{
				pSprite_Replacement.DrawAt(pPoint_Mid);
			}
			else if (pTexture != null)
			{
				pTexture.Draw(pPoint_Mid, fXScale, fYScale, fFade, bFlip, pColor ?? pCompColor, pRect_Clip);
			}
		}
	}
}
