/*
 * Declares the one HydraColossalJackpots.unity3d bundle and fills the public texture, tilemap,
 * font, particle and coordinate fields from it for other code to read. The bundle supplies three
 * alpha-asset JSON files, a font JSON, two particle systems and a screen-coordinate text file.
 * InitAssetConfigs lists what the bundle must supply, and InitializeAssets fills the public fields
 * by name. The names in the two methods must agree, because each lookup refers to an entry
 * registered here. The atlas given to the constructor is only forwarded to AssetMap.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Colossal.Jackpot
{
    public class HydraColossalJackpotsGraphicsAssetMap : AssetMap
    {
        /// <summary>
        /// Both four-element arrays are filled at indices 0 to 3 by InitializeAssets. Element k
        /// comes from the texture whose name ends in the two-digit number k+1, so element 2 of the
        /// light beams is BigWinBeams_03.
        /// </summary>
        public PhantomTexture[] pTexture_LightBeams = new PhantomTexture[4];
        public PhantomTexture[] pTexture_WinMeterGlow = new PhantomTexture[4];
        public PhantomTexture pTexture_WinMeterFlash;
        public PhantomTexture pTexture_BigWinMeter;
        public PhantomTexture pTexture_HeatMeter;

        public PhantomTexture pTexture_WinstackPaysTexture;
        public PhantomTexture pTexture_NormalGridOverlay;
        public PhantomTexture pTexture_ColossalGridOverlay;
        public PhantomTexture pTexture_MainMiniReelGrid;
        public PhantomTexture pTexture_ColossalMiniReelGrid;

        public PhantomTexture pTexture_BonusPays;
        public PhantomTexture pTexture_ScatterPays;
        public PhantomTexture pTexture_FreeSpinsAwarded;
        public PhantomTexture pTexture_BonusTriggered;
        public PhantomTexture pTexture_TouchToStartBonus;

        // Tilemaps
        public PhantomTileMap pTileMap_MiniReelTexts;
        public PhantomTileMap pTileMap_NormalAnticipation;
        public PhantomTileMap pTileMap_ColossalAnticipation;
        public AnimatingTileMap pAnimTileMap_NormalAnticipation;
        public AnimatingTileMap pAnimTileMap_ColossalAnticipation;

        // Fonts
        public PhantomFont pFont_WinstackFont;
        public PhantomFont pFont_MiniReelFont;
        public PhantomFont pFont_Meter;
        public PhantomFont pFont_BigWinFont;
        public PhantomFont pFont_MessageBarFont;

        public NewPhantomParticleSystem pParticle_CoinSpray;
        public NewPhantomParticleSystem pParticle_Jewels;

        public CoordLoader coordLoader_HydraColossalJackpots;

        public HydraColossalJackpotsGraphicsAssetMap(Atlas atlas)
            : base(atlas)
        {
        }

        protected override void InitAssetConfigs()
        {
            base.InitAssetConfigs();

            // This counter drives the alpha-asset loop. i runs from 0 to 2 and the name uses i+1,
            // which gives AlphaAssets1, AlphaAssets2 and AlphaAssets3.
            int i;
            // Every file below is added to this one config, so all of them come from the same
            // bundle.
            AssetConfig hydraColJackpotConfig = new AssetConfig("HydraColossalJackpots.unity3d");

            // alpha assets
            for (i = 0; i < 3; ++i)
                hydraColJackpotConfig.AddFileToLoad(new JsonAssetData("AlphaAssets" + (i + 1).ToString()));

            // Fonts
            hydraColJackpotConfig.AddFileToLoad(new JsonAssetData("Fonts1"));

            // Particles
            hydraColJackpotConfig.AddFileToLoad(new WrappedAssetData("BladeCoinspray", typeof(NewPhantomParticleSystem)));
            // Particle files are wrapped with their component type. GetNewParticleSystem in
            // InitializeAssets asks for them by the same names, BladeCoinspray and BladeJewels.
            hydraColJackpotConfig.AddFileToLoad(new WrappedAssetData("BladeJewels", typeof(NewPhantomParticleSystem)));

            // Coord loading
            hydraColJackpotConfig.AddFileToLoad(new AssetData("ColossalBladeBaseUNITY_ScreenCoords", AssetType.Text));

            // The config is appended only once, after all of its files are listed.
            assetConfigs.Add(hydraColJackpotConfig);
        }

        /// <summary>
        /// Fills every public field by name in a fixed order. The animating tilemaps must come
        /// after the plain tilemaps they wrap.
        /// </summary>
        protected override void InitializeAssets()
        {
            // Each of these arrays is the list of names passed to GetPhantomTileMap to build one
            // tilemap.
            string[] miniReelMapStrings = new string[]{
                "MiniReelText_01",
                "MiniReelText_02",
                "MiniReelText_03",
            };

            string[] normalAnticipationMapStrings = new string[]{
                "MainAnticipation_01",
                "MainAnticipation_02",
            };

            string[] colossalAnticipationMapStrings = new string[]{
                "ColossalAnticipation_01",
                "ColossalAnticipation_01",
            };

            pTexture_LightBeams[0] = GetPhantomTextureFromJSON("BigWinBeams_01");
            pTexture_LightBeams[1] = GetPhantomTextureFromJSON("BigWinBeams_02");
            pTexture_LightBeams[2] = GetPhantomTextureFromJSON("BigWinBeams_03");
            pTexture_LightBeams[3] = GetPhantomTextureFromJSON("BigWinBeams_04");

            pTexture_WinMeterGlow[0] = GetPhantomTextureFromJSON("BigWinGlow_01");
            pTexture_WinMeterGlow[1] = GetPhantomTextureFromJSON("BigWinGlow_02");
            pTexture_WinMeterGlow[2] = GetPhantomTextureFromJSON("BigWinGlow_03");
            pTexture_WinMeterGlow[3] = GetPhantomTextureFromJSON("BigWinGlow_04");

            pTexture_WinMeterFlash = GetPhantomTextureFromJSON("WinMeterFlash");
            pTexture_BigWinMeter = GetPhantomTextureFromJSON("BigWinMeter");
            pTexture_HeatMeter = GetPhantomTextureFromJSON("HeatMeter");

            pTexture_WinstackPaysTexture = GetPhantomTextureFromJSON("PaysWinStack");

            pTexture_NormalGridOverlay = GetPhantomTextureFromJSON("MainGrid");
            pTexture_ColossalGridOverlay = GetPhantomTextureFromJSON("ColossalGrid");
            pTexture_MainMiniReelGrid = GetPhantomTextureFromJSON("MainMiniReelFrame");
            pTexture_ColossalMiniReelGrid = GetPhantomTextureFromJSON("ColossalMiniReelFrame");

            // The four center-text textures are picked by numeric suffix, not in suffix order: 04
            // for bonus pays, 05 for scatter pays, 03 for free spins awarded and 02 for bonus
            // triggered.
            pTexture_BonusPays = GetPhantomTextureFromJSON("WinStackCenterText_04");
            pTexture_ScatterPays = GetPhantomTextureFromJSON("WinStackCenterText_05");
            pTexture_FreeSpinsAwarded = GetPhantomTextureFromJSON("WinStackCenterText_03");
            pTexture_BonusTriggered = GetPhantomTextureFromJSON("WinStackCenterText_02");

            pTexture_TouchToStartBonus = GetPhantomTextureFromJSON("StartBonus");

            // Tilemaps
            pTileMap_MiniReelTexts = GetPhantomTileMap(miniReelMapStrings);
            pTileMap_NormalAnticipation = GetPhantomTileMap(normalAnticipationMapStrings);
            pTileMap_ColossalAnticipation = GetPhantomTileMap(colossalAnticipationMapStrings);

            // Each animating map is built from the tilemap assigned just above, passed as both of
            // its first two arguments. These two lines must therefore stay after those
            // assignments.
            pAnimTileMap_NormalAnticipation = new AnimatingTileMap(pTileMap_NormalAnticipation, pTileMap_NormalAnticipation, 0, 0, 1, 16f);
            pAnimTileMap_ColossalAnticipation = new AnimatingTileMap(pTileMap_ColossalAnticipation, pTileMap_ColossalAnticipation, 0, 0, 1, 16f);

            // Fonts
            pFont_WinstackFont = GetPhantomFont("Fonts1", "WinStackFont_");
            // Every font comes from the Fonts1 JSON registered in InitAssetConfigs and is selected
            // by a name prefix ending in an underscore.
            pFont_MiniReelFont = GetPhantomFont("Fonts1", "MiniReelFont_");
            pFont_BigWinFont = GetPhantomFont("Fonts1", "BigWinFont_");
            pFont_Meter = GetPhantomFont("Fonts1", "MeterFont_");
            pFont_MessageBarFont = GetPhantomFont("Fonts1", "MessageBarFont_");

            pParticle_CoinSpray = GetNewParticleSystem("BladeCoinspray");
            pParticle_Jewels = GetNewParticleSystem("BladeJewels");

            // Looks up the coordinate text that was registered as an AssetType.Text file under
            // this same name.
            coordLoader_HydraColossalJackpots = GetCoordLoader("ColossalBladeBaseUNITY_ScreenCoords");
        }
    }
}
