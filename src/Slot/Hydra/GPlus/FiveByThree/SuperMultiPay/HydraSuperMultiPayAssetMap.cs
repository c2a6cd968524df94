/*
 * Declares and loads the SuperMultiPay game's textures, tile maps, font, sounds and screen
 * coordinates on top of the shared asset map. InitAssetConfigs registers each file to fetch from
 * the HydraSuperMultiPay.unity3d bundle under a lookup key. InitializeAssets later resolves those
 * same keys into the public fields that other classes read. Each override calls its base version
 * first. A key renamed in one method must be renamed in the other, or the lookup in
 * InitializeAssets has nothing to find.
 */
using RENNOTIA.Foundation.Slot.Hydra;

namespace RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPay
{
	public class HydraSuperMultiPayAssetMap : AssetMap
	{
		// Textures
		public PhantomTexture[] pTextures_Menu = new PhantomTexture[4];
		
		public PhantomTexture pTexture_Dash;
		public PhantomTexture pTexture_FSRemaining;
		public PhantomTexture pTexture_LargeReelFrame;
		public PhantomTexture pTexture_SmallReelFrame;
		public PhantomTexture pTexture_CreditsWon;
		public PhantomTexture pTexture_SmallReelGlow;
		
		// TileMaps
		public PhantomTileMap pTileMap_BonusAwarded;
		public PhantomTileMap pTileMap_FreeSpinsAwarded;
		public PhantomTileMap pTileMap_SymbolAnticipation;
		
		public PhantomTileMap pTileMap_Transfer1High;
		public PhantomTileMap pTileMap_Transfer2High;
		public PhantomTileMap pTileMap_Transfer3High;
		
		// AnimatingTileMaps
		public AnimatingTileMap pAnim_SymbolAnticipation;
		
		// Font
		public PhantomFont pFont_Rollup;
		
		// Samples
		public PhantomSample[] pSample_grp2_reelspin = new PhantomSample[9];
		public PhantomSample[] pSample_grp3_reelspin = new PhantomSample[9];
		public PhantomSample pSample_REELSTOP_GRP_REELS = new PhantomSample();
		
		public PhantomSample pSample_SUPER_SYMBOL_TRANSFER = new PhantomSample();
		public PhantomSample pSample_SUPERWILD = new PhantomSample();
		
		// Coord Loader
		public CoordLoader cl_SuperMultiPay;
		
		public HydraSuperMultiPayAssetMap( Atlas atlas ) : base( atlas)
		{
		}
		
		protected override void InitAssetConfigs ()
		{
			base.InitAssetConfigs();
			// All game-specific files share this one config, so they load from the single bundle
			// named here.
			AssetConfig ac = new AssetConfig( "HydraSuperMultiPay.unity3d" );
			
			// These JSON files supply the textures, tile map frames and font that InitializeAssets
			// looks up by name.
			ac.AddFileToLoad( new JsonAssetData( "AlphaAssets1" ) );
			ac.AddFileToLoad( new JsonAssetData( "AlphaAssets2" ) );
			ac.AddFileToLoad( new JsonAssetData( "AlphaAssets3" ) );
			ac.AddFileToLoad( new JsonAssetData( "Font1" ) );
			
			// Each audio entry pairs a lookup key (first argument) with the asset name inside the
			// bundle; InitializeAssets requests sounds by the key, not the asset name.
			ac.AddFileToLoad( new AssetData( "SND_grp2_reelspin1", "grp2_reelspin1", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp2_reelspin2", "grp2_reelspin2", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp2_reelspin3", "grp2_reelspin3", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp2_reelspin4", "grp2_reelspin4", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp2_reelspin5", "grp2_reelspin5", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp2_reelspin6", "grp2_reelspin6", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp2_reelspin7", "grp2_reelspin7", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp2_reelspin8", "grp2_reelspin8", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp2_reelspin9", "grp2_reelspin9", AssetType.Audio ) );
			
			
			ac.AddFileToLoad( new AssetData( "SND_grp3_reelspin1", "grp3_reelspin1", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp3_reelspin2", "grp3_reelspin2", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp3_reelspin3", "grp3_reelspin3", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp3_reelspin4", "grp3_reelspin4", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp3_reelspin5", "grp3_reelspin5", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp3_reelspin6", "grp3_reelspin6", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp3_reelspin7", "grp3_reelspin7", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp3_reelspin8", "grp3_reelspin8", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_grp3_reelspin9", "grp3_reelspin9", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_REELSTOP_GRP_REELS", "REELSTOP_GRP_REELS", AssetType.Audio ) );
			
			ac.AddFileToLoad( new AssetData( "SND_SUPER_SYMBOL_TRANSFER", "SUPER_SYMBOL_TRANSFER", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SND_SUPERWILD", "SUPERWILD", AssetType.Audio ) );
			ac.AddFileToLoad( new AssetData( "SuperMultiPayUnity_ScreenCoords", AssetType.Text ) );
			
			// Without this Add the config is built but never joins the list of configs to load.
			assetConfigs.Add( ac );
		}
		
		protected override void InitializeAssets ()
		{
			base.InitializeAssets();
			
			pTextures_Menu[0] = GetPhantomTextureFromJSON( "MenuButton" );
			pTextures_Menu[1] = HydraReelSlotGame.CONFIG_UsingMouseOvers ? GetPhantomTextureFromJSON( "MenuMO" ) : null;
			pTextures_Menu[2] = GetPhantomTextureFromJSON( "MenuMO" );
			pTextures_Menu[3] = GetPhantomTextureFromJSON( "MenuGrey" );
			
			pTexture_Dash = GetPhantomTextureFromJSON( "Dash" );
			pTexture_FSRemaining = GetPhantomTextureFromJSON( "FSRemaining" );
			pTexture_LargeReelFrame = GetPhantomTextureFromJSON( "LargeReelFrame" );
			pTexture_SmallReelFrame = GetPhantomTextureFromJSON( "SmallReelFrame" );
			pTexture_CreditsWon = GetPhantomTextureFromJSON( "CreditsWon" );
			pTexture_SmallReelGlow = GetPhantomTextureFromJSON( "SmallReelGlow" );
			
			// Each tile map is built from a name array made from a prefix and a count: 4 for each
			// award banner, 7 for anticipation and 17 for each transfer height.
			pTileMap_BonusAwarded = GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset( "BonusAwarded_", 4 ) );
			pTileMap_FreeSpinsAwarded = GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset( "FreeSpinsAwarded_", 4 ) );
			pTileMap_SymbolAnticipation = GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset( "SymbolAnticipation_", 7 ) );
			
			pTileMap_Transfer1High = GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset( "Transfer1High_", 17 ) );
			pTileMap_Transfer2High = GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset( "Transfer2High_", 17 ) );
			pTileMap_Transfer3High = GetPhantomTileMap( AssetMapHelper.CreateStringArrayForAsset( "Transfer3High_", 17 ) );
			
			// Passes the anticipation map for both map arguments and spans frame 0 to
			// GetNumFrames()-1, so a map holding the 7 frames requested above runs 0 through 6; it
			// needs pTileMap_SymbolAnticipation assigned first.
			pAnim_SymbolAnticipation = new AnimatingTileMap( pTileMap_SymbolAnticipation, pTileMap_SymbolAnticipation, 0,0, pTileMap_SymbolAnticipation.GetNumFrames()-1, 16.0f );
			
			pFont_Rollup = GetPhantomFont( "Font1", "RollupFont_");
			
			pSample_grp2_reelspin[0] = GetPhantomSample( "SND_grp2_reelspin1" );
			pSample_grp2_reelspin[1] = GetPhantomSample( "SND_grp2_reelspin2" );
			pSample_grp2_reelspin[2] = GetPhantomSample( "SND_grp2_reelspin3" );
			pSample_grp2_reelspin[3] = GetPhantomSample( "SND_grp2_reelspin4" );
			pSample_grp2_reelspin[4] = GetPhantomSample( "SND_grp2_reelspin5" );
			pSample_grp2_reelspin[5] = GetPhantomSample( "SND_grp2_reelspin6" );
			pSample_grp2_reelspin[6] = GetPhantomSample( "SND_grp2_reelspin7" );
			pSample_grp2_reelspin[7] = GetPhantomSample( "SND_grp2_reelspin8" );
			pSample_grp2_reelspin[8] = GetPhantomSample( "SND_grp2_reelspin9" );
			
			pSample_grp3_reelspin[0] = GetPhantomSample( "SND_grp3_reelspin1" );
			pSample_grp3_reelspin[1] = GetPhantomSample( "SND_grp3_reelspin2" );
			pSample_grp3_reelspin[2] = GetPhantomSample( "SND_grp3_reelspin3" );
			pSample_grp3_reelspin[3] = GetPhantomSample( "SND_grp3_reelspin4" );
			pSample_grp3_reelspin[4] = GetPhantomSample( "SND_grp3_reelspin5" );
			pSample_grp3_reelspin[5] = GetPhantomSample( "SND_grp3_reelspin6" );
			pSample_grp3_reelspin[6] = GetPhantomSample( "SND_grp3_reelspin7" );
			pSample_grp3_reelspin[7] = GetPhantomSample( "SND_grp3_reelspin8" );
			pSample_grp3_reelspin[8] = GetPhantomSample( "SND_grp3_reelspin9" );
			pSample_REELSTOP_GRP_REELS = GetPhantomSample( "SND_REELSTOP_GRP_REELS" );
			
			pSample_SUPER_SYMBOL_TRANSFER = GetPhantomSample( "SND_SUPER_SYMBOL_TRANSFER" );
			pSample_SUPERWILD = GetPhantomSample( "SND_SUPERWILD" );
			
			// The celebrations constructor reads rectangles from this loader, so this method must
			// have run before that object is built.
			cl_SuperMultiPay = GetCoordLoader( "SuperMultiPayUnity_ScreenCoords" );
		}
	}
}
