namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// The client for the casino's static files, such as the tile and partner images.
	/// </summary>
	public static class StaticClient {

		/// <summary>
		/// Readies it for a lobby visit: with clearCache, images kept from an earlier visit are
		/// downloaded again, so that changed art shows.
		/// </summary>
		public static void Init (bool clearCache) {
			if (clearCache) {
				Solmevio.AssetCache.Clear();
			}
		}
	}
}
