using System.Collections.Generic;

namespace RENNOTIA.Foundation
{
	/// <summary>
	/// A bitmap font: one atlas frame a character.
	/// </summary>
	public class PhantomFont
	{
		private readonly Dictionary<char, PhantomTexture> pGlyphs;

		public PhantomFont(Dictionary<char, PhantomTexture> pGlyphs)
		{
			this.pGlyphs = pGlyphs;
		}

		/// <summary>
		/// The character's frame, or null when the font has none for it.
		/// </summary>
		public PhantomTexture GetGlyph(char c)
		{
			PhantomTexture pTexture;
			return pGlyphs.TryGetValue(c, out pTexture) ? pTexture : null;
		}
	}
}
