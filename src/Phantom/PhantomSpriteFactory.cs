/*
 * Each factory method builds a PhantomSprite around one asset, sets that asset as its source, and
 * hands it to Place, which sets its mid point and fade before returning it.
 */
namespace RENNOTIA.Foundation
{
	/// <summary>
	/// Makes a sprite from an asset, placed and faded in one call.
	/// </summary>
	public static class PhantomSpriteFactory
	{
		public static PhantomSprite CreateAnimatingAECompSprite(AnimatingAEComposition comp, PhantomPoint midPoint, float fade)
		{
			PhantomSprite pSprite = new PhantomSprite(comp);
			return Place(pSprite, midPoint, fade);
		}

		public static PhantomSprite CreateTextureSprite(PhantomTexture texture, PhantomPoint midPoint, float fade)
		{
			PhantomSprite pSprite = new PhantomSprite();
			pSprite.CreateFromPhantomTexture(texture);
			return Place(pSprite, midPoint, fade);
		}

		/// <summary>
		/// The two flags turn on the emitter's full offset and new-style clipping.
		/// </summary>
		public static PhantomSprite CreateParticleSprite(NewPhantomParticleSystem ps, PhantomPoint midPoint, float fade, bool bFullOffset, bool bNewStyleClipping)
		{
			// Both flags act on the emitter as it was passed in, before the sprite wraps it; false
			// leaves it unchanged.
			if (bFullOffset)
			{
				ps.ActivateFullOffset();
			}
			if (bNewStyleClipping)
			{
				ps.ActivateNewStyleClipping();
			}
			PhantomSprite pSprite = new PhantomSprite();
			pSprite.CreateFromParticleSystem(ps);
			return Place(pSprite, midPoint, fade);
		}

		public static PhantomSprite CreateFontSprite(PhantomFont font, PhantomPoint midPoint, float fade, string text, float drawWithinWidth)
		{
			PhantomSprite pSprite = new PhantomSprite();
			// CreateFromText stores null text as empty, so a null string draws nothing.
			pSprite.CreateFromText(text, font);
			pSprite.SetDrawWithinWidth(drawWithinWidth);
			return Place(pSprite, midPoint, fade);
		}

		private static PhantomSprite Place(PhantomSprite pSprite, PhantomPoint midPoint, float fade)
		{
			// The sprite holds this same point object, so changing its x or y afterwards also
			// moves the sprite.
			pSprite.SetMidPosition(midPoint);
			pSprite.SetFadeLevel(fade);
			return pSprite;
		}
	}
}
