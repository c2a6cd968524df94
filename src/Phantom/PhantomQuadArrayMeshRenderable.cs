namespace RENNOTIA.Foundation
{
	/// <summary>
	/// A set of quads drawn with one texture and colour, such as the segments of a solid payline.
	/// </summary>
	public class PhantomQuadArrayMeshRenderable
	{
		private readonly PhantomTexture pTexture;
		private readonly PhantomRect[] pRects_Quads;
		private readonly PhantomColor pColor;

		public PhantomQuadArrayMeshRenderable(PhantomTexture pTexture, PhantomRect[] pRects_Quads, PhantomColor pColor)
		{
			this.pTexture = pTexture;
			this.pRects_Quads = pRects_Quads;
			this.pColor = pColor;
		}

		public void Draw()
		{
			foreach (PhantomRect pRect in pRects_Quads)
			{
				pTexture.Draw(pRect.Center(), pRect.w / pTexture.w, pRect.h / pTexture.h, 1.0f, false, pColor, null);
			}
		}
	}
}
