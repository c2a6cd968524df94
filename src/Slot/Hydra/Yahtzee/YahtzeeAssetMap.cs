/*
 * Registers the math, coords, composition and sound files of the Yahtzee.unity3d bundle, then
 * fetches them into public fields for the game. The multi-state buttons and the paychart pages are
 * read as numbered texture frames through GetTextures, so each array index 0 holds frame 1. The
 * math and coords loaders are fetched before any of the art.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Yahtzee {
    /// <summary>
    /// The assets of Yahtzee, from Yahtzee.unity3d: the play-bonus button, the paychart pages and
    /// their buttons, the change-bet warning with its yes and no buttons, the big-win art and
    /// sounds, the game's coords and its math document. A button's textures are its four states:
    /// up, under the mouse, pressed and disabled.
    /// </summary>
    public class YahtzeeAssetMap : AssetMap {
        private const string _DOC_MATH = "YahtzeeMath";
        private const string _DOC_COORDS = "YahtzeeCoords";
        /// <summary>
        /// Each button array holds four textures, index 0 for frame _1 up to index 3 for frame _4,
        /// in the state order the class summary gives.
        /// </summary>
        private const int _NUMBER_OF_BUTTON_STATES = 4;
        /// <summary>
        /// Paychart_1 and Paychart_2 become pages 0 and 1 of pTextures_Paycharts.
        /// </summary>
        private const int _NUMBER_OF_PAYCHARTS = 2;

        public PhantomTexture[] pTexture_PlayBonusButtons;
        public PhantomTexture[] pTextures_Paycharts;
        public PhantomTexture[] pTextures_NextButton;
        public PhantomTexture[] pTextures_BackButton;
        public PhantomTexture[] pTextures_ReturnButton;
        public PhantomTexture[] pTextures_YesButtons;
        public PhantomTexture[] pTextures_NoButtons;
        public PhantomTexture pTexture_Warning;
        public PhantomTexture pTexture_BigWin;

        public AnimatingAEComposition pAnims_ChanceyBigWin;
        public AnimatingAEComposition pAnims_BigWinLoop;

        public PhantomSample pSample_BangupYahzeeLOOP;
        public PhantomSample pSample_BangupYahtzeeEnd1;
        public PhantomSample pSample_BigWin;

        public CoordLoader coordLoader;
        public MathLoader mathLoader;

        public YahtzeeAssetMap(Atlas atlas) : base(atlas)
        {
        }

        protected override void InitAssetConfigs()
        {
            AssetConfig config = new AssetConfig("Yahtzee.unity3d");
            config.AddJsonFilesToAssetConfig("Alpha", 1);
            // The math and coords documents are registered as plain text by name, so that
            // InitializeAssets can turn them into loaders.
            config.AddFileToLoad(new AssetData(_DOC_MATH, AssetType.Text));
            config.AddFileToLoad(new AssetData(_DOC_COORDS, AssetType.Text));
            config.AddAECompositionToAssetConfig(new string[] { "ChanceyBigWin", "BigWinLoop" }, viewWidth, viewHeight);
            config.AddSoundsToAssetConfig(new string[] { "BangupYahtzeeLOOP", "BangupYahtzeeEnd1", "BigWin" });
            assetConfigs.Add(config);
        }

        protected override void InitializeAssets()
        {
            // The public math loader that the game reads its math from. Both flags are passed as
            // false.
            mathLoader = GetMathLoader(_DOC_MATH, false, false);
            coordLoader = GetCoordLoader(_DOC_COORDS);

            pTexture_PlayBonusButtons = GetTextures("PlayBonusButton_", _NUMBER_OF_BUTTON_STATES);
            pTextures_Paycharts = GetTextures("Paychart_", _NUMBER_OF_PAYCHARTS);
            pTextures_NextButton = GetTextures("NextButton_", _NUMBER_OF_BUTTON_STATES);
            pTextures_BackButton = GetTextures("BackButton_", _NUMBER_OF_BUTTON_STATES);
            pTextures_ReturnButton = GetTextures("ReturnButton_", _NUMBER_OF_BUTTON_STATES);
            pTextures_YesButtons = GetTextures("YesButton_", _NUMBER_OF_BUTTON_STATES);
            pTextures_NoButtons = GetTextures("NoButton_", _NUMBER_OF_BUTTON_STATES);
            pTexture_Warning = GetPhantomTextureFromJSON("Warning");
            // Shares its name with the BigWin sound fetched below. The two are told apart only by
            // the getter used.
            pTexture_BigWin = GetPhantomTextureFromJSON("BigWin");

            pAnims_ChanceyBigWin = GetAeComposition("ChanceyBigWin");
            pAnims_BigWinLoop = GetAeComposition("BigWinLoop");

            pSample_BangupYahzeeLOOP = GetPhantomSample("BangupYahtzeeLOOP");
            pSample_BangupYahtzeeEnd1 = GetPhantomSample("BangupYahtzeeEnd1");
            pSample_BigWin = GetPhantomSample("BigWin");
        }

        /// <summary>
        /// The frames prefix1 to prefixN.
        /// </summary>
        private PhantomTexture[] GetTextures(string prefix, int count)
        {
            // Builds the frame names from the prefix and count; for example, NextButton_ with 4
            // gives NextButton_1 to NextButton_4. The loop below assumes the array holds at least
            // count names.
            string[] names = AssetMapHelper.CreateStringArrayForAsset(prefix, count);
            PhantomTexture[] pTextures = new PhantomTexture[count];
            // Index i takes names[i], which is frame i+1. A count of 0 returns an empty array.
            for(int i = 0; i < count; i++)
            {
                pTextures[i] = GetPhantomTextureFromJSON(names[i]);
            }
            return pTextures;
        }
    }
}
