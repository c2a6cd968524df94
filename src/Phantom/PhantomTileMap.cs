namespace RENNOTIA.Foundation
{
	/// <summary>
	/// An ordered set of frames, such as the symbols of a reel or the steps of an animation.
	/// </summary>
	public class PhantomTileMap
	{
		private readonly PhantomTexture[] pTextures_Tiles;

		public PhantomTileMap(PhantomTexture[] pTextures)
		{
			pTextures_Tiles = pTextures;
		}

		public int GetNumFrames()
		{
			return pTextures_Tiles.Length;
		}

		/// <summary>
		/// The frame at the index, or null past either end.
		/// </summary>
		public PhantomTexture GetTile(int iTile)
		{
			return (iTile >= 0 && iTile < pTextures_Tiles.Length) ? pTextures_Tiles[iTile] : null;
		}
	}
}
