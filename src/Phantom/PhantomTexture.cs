using UnityEngine;

namespace RENNOTIA.Foundation
{
	/// <summary>
	/// One frame of an atlas: the atlas page, the frame's part of it (0 to 1 of the page) and the
	/// frame's size in view units.
	/// </summary>
	public class PhantomTexture
	{
		public readonly string name;
		public readonly Texture texture;
		public readonly Rect sourceRect;
		public readonly float w;
		public readonly float h;

		public PhantomTexture(string name, Texture texture, Rect sourceRect, float w, float h)
		{
			this.name = name;
			this.texture = texture;
			this.sourceRect = sourceRect;
			this.w = w;
			this.h = h;
		}

		/// <summary>
		/// Hands the frame to the graphics layer, centred on pPoint_Mid, scaled, faded, tinted,
		/// flipped and cut to the clip rect (view units) when one is given.
		/// </summary>
		public void Draw(PhantomPoint pPoint_Mid, float fXScale, float fYScale, float fFade, bool bFlip, PhantomColor pColor, PhantomRect pRect_Clip)
		{
			float fWidth = w * fXScale;
			float fHeight = h * fYScale;
			float fLeft = pPoint_Mid.x - fWidth / 2.0f;
			float fTop = pPoint_Mid.y - fHeight / 2.0f;
			float fU = sourceRect.x;
			float fV = sourceRect.y;
			float fUWidth = sourceRect.width;
			float fVHeight = sourceRect.height;

			if (pRect_Clip != null)
			{
				float fRight = Mathf.Min(fLeft + fWidth, pRect_Clip.x + pRect_Clip.w);
				float fBottom = Mathf.Min(fTop + fHeight, pRect_Clip.y + pRect_Clip.h);
				float fClipLeft = Mathf.Max(fLeft, pRect_Clip.x);
				float fClipTop = Mathf.Max(fTop, pRect_Clip.y);
				if (fRight <= fClipLeft || fBottom <= fClipTop)
				{
					return;
				}
				// The part of the frame that stays is cut from the source in the same proportion.
				fU += (fClipLeft - fLeft) / fWidth * sourceRect.width;
				fUWidth *= (fRight - fClipLeft) / fWidth;
				fV += (fClipTop - fTop) / fHeight * sourceRect.height;
				fVHeight *= (fBottom - fClipTop) / fHeight;
				fLeft = fClipLeft;
				fTop = fClipTop;
				fWidth = fRight - fClipLeft;
				fHeight = fBottom - fClipTop;
			}

			Rect screenRect = new Rect(fLeft * Screen.width, fTop * Screen.height, fWidth * Screen.width, fHeight * Screen.height);
			if (bFlip)
			{
				// A negative width draws the frame mirrored.
				screenRect = new Rect(screenRect.x + screenRect.width, screenRect.y, -screenRect.width, screenRect.height);
			}
			Color color = pColor == null ? new Color(1, 1, 1, fFade) : new Color(pColor.r, pColor.g, pColor.b, pColor.a * fFade);
			Graphics.DrawTexture(screenRect, texture, new Rect(fU, fV, fUWidth, fVHeight), 0, 0, 0, 0, color);
		}
	}
}
