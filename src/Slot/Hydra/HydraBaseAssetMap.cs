/*
 * Registers one bundle config listing the shared files. Once the bundle is loaded, it reads each
 * asset back into a public field by the name it was registered under. A name that differs between
 * the two methods leaves its field unfilled.
 */
namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// The assets every Hydra game shares, from HydraBase.unity3d: boxes, payline and paybox art,
	/// reel-stop and help sounds, the coin spray, and the coords of the paychart buttons, the reel
	/// plate and the dashboard.
	/// </summary>
	public class HydraBaseAssetMap : AssetMap
	{
		public PhantomTexture pTexture_coloredBox;
		public PhantomTexture pTexture_whiteBox;
		public PhantomTexture paylineDrawable;
		public PhantomTexture payboxDrawable;

		public PhantomSample pSample_reelstop;
		public PhantomSample pSample_help;
		public PhantomSample pSample_helpNext;
		public PhantomSample pSample_helpPrevious;
		public PhantomSample pSample_helpReturnToGame;

		public NewPhantomParticleSystem pParticle_CoinSpray;

		public CoordLoader coordLoader;

		public HydraBaseAssetMap(Atlas atlas) : base(atlas)
		{
		}

		protected override void InitAssetConfigs()
		{
			// The base runs first, then this bundle's config is appended to assetConfigs.
			base.InitAssetConfigs();
			AssetConfig config = new AssetConfig("HydraBase.unity3d");
			// One JSON page is registered: "Alpha1", since the helper numbers names from 1 to
			// count.
			config.AddJsonFilesToAssetConfig("Alpha", 1);
			// The SND_ names are the keys InitializeAssets reads the samples back by, so the two
			// lists must match exactly.
			config.AddFileToLoad(new AssetData("SND_reelstop", "reelstop", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_help", "help", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_helpNext", "helpNext", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_helpPrevious", "helpPrevious", AssetType.Audio));
			config.AddFileToLoad(new AssetData("SND_helpReturnToGame", "helpReturnToGame", AssetType.Audio));
			// The coin spray is registered with its wrapped type and read back through
			// GetNewParticleSystem under the same name.
			config.AddFileToLoad(new WrappedAssetData("CoinSpray", typeof(NewPhantomParticleSystem)));
			// Plain text read back as a CoordLoader; each line of four numbers becomes one rect,
			// and its index is its position among those lines.
			config.AddFileToLoad(new AssetData("HydraBaseCoords", AssetType.Text));
			assetConfigs.Add(config);
		}

		protected override void InitializeAssets()
		{
			// The base assets are filled before this map's fields.
			base.InitializeAssets();
			// These four texture names are not files of the config; they are looked up through the
			// JSON reader, and Alpha1 is the only JSON file registered here.
			pTexture_coloredBox = GetPhantomTextureFromJSON("ColoredBox");
			pTexture_whiteBox = GetPhantomTextureFromJSON("WhiteBox");
			paylineDrawable = GetPhantomTextureFromJSON("Payline");
			payboxDrawable = GetPhantomTextureFromJSON("Paybox");
			pSample_reelstop = GetPhantomSample("SND_reelstop");
			pSample_help = GetPhantomSample("SND_help");
			pSample_helpNext = GetPhantomSample("SND_helpNext");
			pSample_helpPrevious = GetPhantomSample("SND_helpPrevious");
			pSample_helpReturnToGame = GetPhantomSample("SND_helpReturnToGame");
			pParticle_CoinSpray = GetNewParticleSystem("CoinSpray");
			coordLoader = GetCoordLoader("HydraBaseCoords");
		}
	}
}
