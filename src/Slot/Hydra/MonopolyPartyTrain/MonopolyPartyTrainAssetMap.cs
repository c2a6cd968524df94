/*
 * Sets up all the graphics, fonts, animations, particles, sounds and layout data for a five-reel
 * slot game with a Monopoly-style board bonus, and hands them out ready to use. InitAssetConfigs
 * lists every file in one asset bundle. InitializeAssets then builds the shared objects: symbol
 * tile maps, five fonts, the coord and math loaders, the paychart tables, the dice sprites and the
 * lookup from board position to tile graphic. The public getters turn named assets into sprites,
 * samples, rects and points. Most of them place their result by reading a rect from the coord
 * loader, using one of the _COORDS_ constants as the index. The getters read fields that
 * InitializeAssets assigns, so it must run before them. A few getters keep their result in fields:
 * the main trains, two samples, and the anticipation particle sprites that GetAnticipations stores
 * for GetAnticipationParticles and GetFreeSpinsAntParticles.
 */
using System;
using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain
{
    /// <summary>
    /// Passes the atlas to AssetMap and does its own work only in the two overrides below. Every
    /// other member reads what those overrides registered or built.
    /// </summary>
    public class MonopolyPartyTrainAssetMap : AssetMap
    {
        /// <summary>
        /// Each constant is an index into the rect list of the MonopolyPartyTrainCoords text file,
        /// so the numbers must follow the file's entry order.
        /// </summary>
        private const int _COORDS_ReelPlate = 0;
        private const int _COORDS_PartyTrainLogo = 1;
        /// <summary>
        /// ReelFrame1 to ReelFrame5 must keep consecutive values, because GetReelFrameForReelID
        /// reaches them as _COORDS_ReelFrame1 plus a reel index from 0 to 4.
        /// </summary>
        private const int _COORDS_ReelFrame1 = 2;
        private const int _COORDS_ReelFrame2 = 3;
        private const int _COORDS_ReelFrame3 = 4;
        private const int _COORDS_ReelFrame4 = 5;
        private const int _COORDS_ReelFrame5 = 6;
        /// <summary>
        /// Reel1 to Reel5 (7 to 11) are reached as _COORDS_Reel1 + i by GetAnticipations and
        /// GetClipRectForReel, so reel index 2 reads coord 9.
        /// </summary>
        private const int _COORDS_Reel1 = 7;
        private const int _COORDS_Reel2 = 8;
        private const int _COORDS_Reel3 = 9;
        private const int _COORDS_Reel4 = 10;
        private const int _COORDS_Reel5 = 11;
        /// <summary>
        /// Only its rect is handed out, through GetSymbolRect. None of the other getters position
        /// anything at it.
        /// </summary>
        private const int _COORDS_SymbolSize = 12;
        /// <summary>
        /// The Horizontal, Corner and Verticle names interleave, but their values run without a gap
        /// from 13 to 52. GetSpotDictionary and GetSpotRects walk them by value, so inserting an
        /// entry here would shift every board position that comes after it.
        /// </summary>
        private const int _COORDS_HighlightHorizontal1 = 13;
        private const int _COORDS_HighlightHorizontal2 = 14;
        private const int _COORDS_HighlightHorizontal3 = 15;
        private const int _COORDS_HighlightHorizontal4 = 16;
        private const int _COORDS_HighlightHorizontal5 = 17;
        private const int _COORDS_HighlightCorner1 = 18;
        private const int _COORDS_HighlightVerticle1 = 19;
        private const int _COORDS_HighlightVerticle2 = 20;
        private const int _COORDS_HighlightVerticle3 = 21;
        private const int _COORDS_HighlightVerticle4 = 22;
        private const int _COORDS_HighlightVerticle5 = 23;
        private const int _COORDS_HighlightVerticle6 = 24;
        private const int _COORDS_HighlightVerticle7 = 25;
        private const int _COORDS_HighlightVerticle8 = 26;
        private const int _COORDS_HighlightVerticle9 = 27;
        private const int _COORDS_HighlightCorner2 = 28;
        private const int _COORDS_HighlightHorizontal6 = 29;
        private const int _COORDS_HighlightHorizontal7 = 30;
        private const int _COORDS_HighlightHorizontal8 = 31;
        private const int _COORDS_HighlightHorizontal9 = 32;
        private const int _COORDS_HighlightHorizontal10 = 33;
        private const int _COORDS_HighlightHorizontal11 = 34;
        private const int _COORDS_HighlightHorizontal12 = 35;
        private const int _COORDS_HighlightHorizontal13 = 36;
        private const int _COORDS_HighlightHorizontal14 = 37;
        private const int _COORDS_HighlightCorner3 = 38;
        private const int _COORDS_HighlightVerticle10 = 39;
        private const int _COORDS_HighlightVerticle11 = 40;
        private const int _COORDS_HighlightVerticle12 = 41;
        private const int _COORDS_HighlightVerticle13 = 42;
        private const int _COORDS_HighlightVerticle14 = 43;
        private const int _COORDS_HighlightVerticle15 = 44;
        private const int _COORDS_HighlightVerticle16 = 45;
        private const int _COORDS_HighlightVerticle17 = 46;
        private const int _COORDS_HighlightVerticle18 = 47;
        private const int _COORDS_HighlightCorner4 = 48;
        private const int _COORDS_HighlightHorizontal15 = 49;
        private const int _COORDS_HighlightHorizontal16 = 50;
        private const int _COORDS_HighlightHorizontal17 = 51;
        private const int _COORDS_HighlightHorizontal18 = 52;
        /// <summary>
        /// GBTrainA1 to GBTrainA44 take the 44 values 53 to 96 in order. GetTrainSpotDictionary
        /// reads them as _COORDS_GBTrainA1 + i for i from 0 to 43.
        /// </summary>
        private const int _COORDS_GBTrainA1 = 53;
        private const int _COORDS_GBTrainA2 = 54;
        private const int _COORDS_GBTrainA3 = 55;
        private const int _COORDS_GBTrainA4 = 56;
        private const int _COORDS_GBTrainA5 = 57;
        private const int _COORDS_GBTrainA6 = 58;
        private const int _COORDS_GBTrainA7 = 59;
        private const int _COORDS_GBTrainA8 = 60;
        private const int _COORDS_GBTrainA9 = 61;
        private const int _COORDS_GBTrainA10 = 62;
        private const int _COORDS_GBTrainA11 = 63;
        private const int _COORDS_GBTrainA12 = 64;
        private const int _COORDS_GBTrainA13 = 65;
        private const int _COORDS_GBTrainA14 = 66;
        private const int _COORDS_GBTrainA15 = 67;
        private const int _COORDS_GBTrainA16 = 68;
        private const int _COORDS_GBTrainA17 = 69;
        private const int _COORDS_GBTrainA18 = 70;
        private const int _COORDS_GBTrainA19 = 71;
        private const int _COORDS_GBTrainA20 = 72;
        private const int _COORDS_GBTrainA21 = 73;
        private const int _COORDS_GBTrainA22 = 74;
        private const int _COORDS_GBTrainA23 = 75;
        private const int _COORDS_GBTrainA24 = 76;
        private const int _COORDS_GBTrainA25 = 77;
        private const int _COORDS_GBTrainA26 = 78;
        private const int _COORDS_GBTrainA27 = 79;
        private const int _COORDS_GBTrainA28 = 80;
        private const int _COORDS_GBTrainA29 = 81;
        private const int _COORDS_GBTrainA30 = 82;
        private const int _COORDS_GBTrainA31 = 83;
        private const int _COORDS_GBTrainA32 = 84;
        private const int _COORDS_GBTrainA33 = 85;
        private const int _COORDS_GBTrainA34 = 86;
        private const int _COORDS_GBTrainA35 = 87;
        private const int _COORDS_GBTrainA36 = 88;
        private const int _COORDS_GBTrainA37 = 89;
        private const int _COORDS_GBTrainA38 = 90;
        private const int _COORDS_GBTrainA39 = 91;
        private const int _COORDS_GBTrainA40 = 92;
        private const int _COORDS_GBTrainA41 = 93;
        private const int _COORDS_GBTrainA42 = 94;
        private const int _COORDS_GBTrainA43 = 95;
        private const int _COORDS_GBTrainA44 = 96;
        /// <summary>
        /// The four panel coords are shared by both the A and the B panel textures in
        /// GetBoardPanels. There is no B-specific constant.
        /// </summary>
        private const int _COORDS_GameTilePanelBottomA = 97;
        private const int _COORDS_GameTilePanelLeftA = 98;
        private const int _COORDS_GameTilePanelRight = 99;
        private const int _COORDS_GameTilePanelTopA = 100;
        private const int _COORDS_BlackBoxColorFill = 101;
        private const int _COORDS_GBCardDiceRoll = 102;
        private const int _COORDS_SmallMultiFont3 = 103;
        private const int _COORDS_GBCard = 104;
        private const int _COORDS_MultiFontRect4 = 105;
        private const int _COORDS_SmallMultiGreyFont1 = 106;
        private const int _COORDS_SmallMultiGreyFont2 = 107;
        private const int _COORDS_GreenCardFontRect = 108;
        private const int _COORDS_MultiFontRect5 = 109;
        private const int _COORDS_TrainMoviePosition = 110;
        /// <summary>
        /// Corner tiles (positions 5, 15, 25 and 35) are centred here by GetPropertyCards. Every
        /// other tile uses _COORDS_GameTilePosition6.
        /// </summary>
        private const int _COORDS_GameTilePosition1 = 111;
        private const int _COORDS_GameTilePosition6 = 112;
        private const int _COORDS_MultiGlow = 113;
        private const int _COORDS_Wheel = 114;
        private const int _COORDS_WheelCenter = 115;
        private const int _COORDS_MultiFontRect2 = 116;
        private const int _COORDS_MultiFontRect3 = 117;
        private const int _COORDS_PickMessageFont = 118;
        private const int _COORDS_PickTitle = 119;
        private const int _COORDS_Attach_MultiFont = 120;
        private const int _COORDS_Attach_MultiGreyFont = 121;
        /// <summary>
        /// Only the width of this rect is read. GetMultiFontColored and GetMultiFontGrey pass it as
        /// the draw width when their bDrawWithinWidth flag is true.
        /// </summary>
        private const int _COORDS_CardWidth = 122;
        private const int _COORDS_TotalCard = 123;
        private const int _COORDS_SmallMultiFont = 124;
        private const int _COORDS_CPickTwentyX1 = 125;
        /// <summary>
        /// Its value, 126, is also the lower bound of the voice-over loop in InitAssetConfigs.
        /// Changing it changes which en_US_mm samples get registered.
        /// </summary>
        private const int _COORDS_CPickTwentyX2 = 126;
        private const int _COORDS_CPickTwentyX3 = 127;
        private const int _COORDS_CPickTwentyX4 = 128;
        private const int _COORDS_CPickTwentyX5 = 129;
        private const int _COORDS_CPickTwentyX6 = 130;
        private const int _COORDS_MeterCenter = 131;
        private const int _COORDS_MeterRight = 132;
        private const int _COORDS_MeterLeft = 133;
        private const int _COORDS_PiackACharacter = 134;
        private const int _COORDS_ExtraAt = 135;
        /// <summary>
        /// GetPersistentPrize centres the free-spin prize on this coord, whatever the prize's
        /// multiplier.
        /// </summary>
        private const int _COORDS_CPickThreeX = 136;
        private const int _COORDS_SmallMultiFont2 = 137;
        /// <summary>
        /// The six character click rects must stay consecutive. GetCharacterPickemButtonRects reads
        /// them as _COORDS_CharacterClickRect1 + i for i from 0 to 5.
        /// </summary>
        private const int _COORDS_CharacterClickRect1 = 138;
        private const int _COORDS_CharacterClickRect2 = 139;
        private const int _COORDS_CharacterClickRect3 = 140;
        private const int _COORDS_CharacterClickRect4 = 141;
        private const int _COORDS_CharacterClickRect5 = 142;
        private const int _COORDS_CharacterClickRect6 = 143;
        private const int _COORDS_CommunityChestMeter = 144;
        private const int _COORDS_FiveChest = 145;
        private const int _COORDS_SmallMultiFont4 = 146;
        private const int _COORDS_CommunityMeterFont1 = 147;
        private const int _COORDS_CommunityMeterFont2 = 148;
        /// <summary>
        /// Its value, 149, is the upper bound of the voice-over loop in InitAssetConfigs. It is
        /// also the left button rect of the two-card pick.
        /// </summary>
        private const int _COORDS_PickTwoClipRect1 = 149;
        private const int _COORDS_PickTwoClipRect2 = 150;
        /// <summary>
        /// GetBWPPButtonRects adds a button id to this base, so ids 0 to 3 read coords 151 to 154.
        /// </summary>
        private const int _COORDS_PickFourClipRect1 = 151;
        private const int _COORDS_PickFourClipRect2 = 152;
        private const int _COORDS_PickFourClipRect3 = 153;
        private const int _COORDS_PickFourClipRect4 = 154;
        /// <summary>
        /// GetFourCornersButtonRect adds a button id to this base, so ids 0 to 4 read coords 155 to
        /// 159.
        /// </summary>
        private const int _COORDS_PickFiveClipRect1copy = 155;
        private const int _COORDS_PickFiveClipRect2 = 156;
        private const int _COORDS_PickFiveClipRect3 = 157;
        private const int _COORDS_PickFiveClipRect4 = 158;
        private const int _COORDS_PickFiveClipRect5 = 159;
        private const int _COORDS_TallyScreen = 160;
        private const int _COORDS_ReadingRRTally = 161;
        private const int _COORDS_MultiFontRect6 = 162;
        /// <summary>
        /// GetPropertyCards uses the width of this rect as the draw width for every word of text on
        /// a board tile.
        /// </summary>
        private const int _COORDS_ATTACH_MultiGreyFont1 = 163;
        private const int _COORDS_ATTACH_MultiGreyFont2 = 164;
        private const int _COORDS_ATTACH_MultiGreyFont3 = 165;
        private const int _COORDS_ATTACH_MultiGreyFont4 = 166;
        private const int _COORDS_ATTACH_MultiGreyFont5 = 167;
        private const int _COORDS_ATTACH_MultiGreyFont6 = 168;
        private const int _COORDS_ATTACH_MultiGreyFont7 = 169;
        /// <summary>
        /// Coords 170 to 218 are the paychart elements. SetupPaychartRects groups them into pages,
        /// and the texture lists in SetupPaychartImages must follow the same order.
        /// </summary>
        private const int _COORDS_HelpLogo = 170;
        private const int _COORDS_HelpOBDEREL = 171;
        private const int _COORDS_PayTable = 172;
        private const int _COORDS_HelpText1 = 173;
        private const int _COORDS_HelpSymbol1 = 174;
        private const int _COORDS_HelpSymbol2 = 175;
        private const int _COORDS_HelpSymbol3 = 176;
        private const int _COORDS_HelpSymbol4 = 177;
        private const int _COORDS_HelpSymbol5 = 178;
        private const int _COORDS_HelpSymbol6 = 179;
        private const int _COORDS_HelpSymbol7 = 180;
        private const int _COORDS_HelpText2 = 181;
        private const int _COORDS_MoveFeature = 182;
        private const int _COORDS_HelpText3 = 183;
        private const int _COORDS_HelpText4 = 184;
        private const int _COORDS_WaterWorksAndElectricCompany = 185;
        private const int _COORDS_HelpText5 = 186;
        private const int _COORDS_HelpText6 = 187;
        private const int _COORDS_ChanceAndCommunity = 188;
        private const int _COORDS_HelpText7 = 189;
        private const int _COORDS_HelpText8 = 190;
        private const int _COORDS_ParkPlaceAndBoardWalk = 191;
        private const int _COORDS_HelpText9 = 192;
        private const int _COORDS_HelpText10 = 193;
        private const int _COORDS_HelpText11 = 194;
        private const int _COORDS_GoGoToJailAndFreeParking = 195;
        private const int _COORDS_HelpText12 = 196;
        private const int _COORDS_HelpText13 = 197;
        private const int _COORDS_HelpText14 = 198;
        private const int _COORDS_FreeSpins = 199;
        private const int _COORDS_HelpText15 = 200;
        private const int _COORDS_HelpText16 = 201;
        private const int _COORDS_HelpText17 = 202;
        private const int _COORDS_ContinuedToTheNextPage = 203;
        private const int _COORDS_FreeSpinsContinued = 204;
        private const int _COORDS_HelpText18 = 205;
        private const int _COORDS_HelpText19 = 206;
        private const int _COORDS_HelpText20 = 207;
        private const int _COORDS_HelpText21 = 208;
        private const int _COORDS_HelpText22 = 209;
        private const int _COORDS_HelpText23 = 210;
        private const int _COORDS_HelpText24 = 211;
        private const int _COORDS_WinLines = 212;
        private const int _COORDS_HelpText25 = 213;
        private const int _COORDS_HelpText26 = 214;
        private const int _COORDS_HelpText27 = 215;
        private const int _COORDS_HelpPay1 = 216;
        private const int _COORDS_HelpPay2 = 217;
        private const int _COORDS_HelpPay3 = 218;
        private const int _COORDS_COUNT = 219;

        /// <summary>
        /// Maps a paychart page (0 to 9) to the coord indices of its elements, in draw order. It is
        /// filled by SetupPaychartRects and read by GetPaychartRectsForPage and
        /// GetPaychartTexturesForPage.
        /// </summary>
        private Dictionary<int, int[]> _iDictionary_PaychartRectsCoordsEnums;

        /// <summary>
        /// Texture names for each paychart page, parallel to the rect map. Entry i of page p is
        /// drawn in rect i of the same page.
        /// </summary>
        private Dictionary<int, string[]> _pTextureDictionary_PaychartTexturesStrings;

        /// <summary>
        /// Eleven tile maps, built in InitializeAssets in the order Wild, Scatter, A to H, then
        /// Bonus. A symbol's index here is its position in that order.
        /// </summary>
        public AnimatingTileMap [] pAnimTileMap_MainStaticSymbols;
        public AnimatingTileMap [] pAnimTileMap_FreeStaticSymbols;

        /// <summary>
        /// All five fonts are taken from the Font1 asset with different name prefixes, in
        /// InitializeAssets.
        /// </summary>
        private PhantomFont _pFont_MultiFont;
        private PhantomFont _pFont_MultiGreyFont;
        private PhantomFont _pFont_SmallMultiFont;
        private PhantomFont _pFont_GreenCardFont;
        private PhantomFont _pFont_PickMessageFont;

        /// <summary>
        /// Written by GetAnticipations when bBase and bFirst are both true, one entry per reel.
        /// Read back through GetAnticipationParticles(true).
        /// </summary>
        private PhantomSprite [] _pSprite_AnticipationParticlesBase = new PhantomSprite[5];
        /// <summary>
        /// Written by GetAnticipations when bBase is true and bFirst is false.
        /// GetAnticipationParticles(false) returns this array.
        /// </summary>
        private PhantomSprite[] _pSprite_AnticipationParticlesFree = new PhantomSprite[5];
        /// <summary>
        /// Each GetAnticipations call with bBase false appends five two-sprite pairs here, one pair
        /// per reel.
        /// </summary>
        private List<PhantomSprite[]> _pSpriteList_AnticipationParticlesFree = new List<PhantomSprite[]>();

        /// <summary>
        /// Cache for GetMainGameTrains. It is null until that getter first runs, and the same array
        /// is returned after that.
        /// </summary>
        private PhantomSprite[] _pSprite_MainTrains;

        private PhantomSample[] _pSampleArray_PropertyNames;
        private PhantomSprite pSpriteArray_MainTrains;

        /// <summary>
        /// Set in InitializeAssets. Nearly every getter that places a sprite or returns a rect goes
        /// through it.
        /// </summary>
        private CoordLoader _pCoordLoader;
        MathLoader _pMathLoader;

        /// <summary>
        /// Lazily cached samples: the first call to their getter fills them, and later calls return
        /// the stored instance.
        /// </summary>
        private PhantomSample _pSample_Anticipation;
        private PhantomSample _pSample_WheelSpin;

        /// <summary>
        /// Six dice sprites per side, where index = die face - 1. They are built once in
        /// InitializeAssets and returned as the same instances by GetDiceForResult.
        /// </summary>
        private PhantomSprite[] _pSprite_LeftDice;
        private PhantomSprite[] _pSprite_RightDice;

        /// <summary>
        /// Board position to tile texture. It must hold keys 5, 15, 25 and 35, because
        /// GetPropertyCards indexes those corners without a ContainsKey check.
        /// </summary>
        private Dictionary<int, PhantomTexture> _pDictionary_GameTilePositionGraphic;

        private PhantomSprite _pSprite_ReelFrame;


        public MonopolyPartyTrainAssetMap(Atlas atlas) : base(atlas)
        {
        }

        protected override void InitAssetConfigs()
        {
            // The base configs are added first, so this game's config is appended after them in
            // assetConfigs.
            base.InitAssetConfigs();

            // Everything below goes into this single config, so one bundle supplies all the names
            // the getters ask for.
            AssetConfig assetConfig = new AssetConfig("MonopolyPartyTrain.unity3d");

            // Atlas JSON groups are registered by prefix, each with a count that AssetMapHelper
            // uses. Texture names requested through GetPhantomTextureFromJSON come from these
            // groups.
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "Alpha", 2);
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "AlphaCompressed", 1);
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "NonAlpha", 5);
            AssetMapHelper.AddJsonFilesToAssetConfig(assetConfig, "NonAlphaCompressed", 2);

            // Font1 is the one font source. InitializeAssets splits it into five PhantomFonts by
            // prefix.
            assetConfig.AddFileToLoad(new JsonAssetData("Font1"));

            // Each composition name is wrapped with the current view size. The same strings are
            // the keys passed to GetAeComposition later, so a rename must be made in both places.
            assetConfig.AddFileToLoad(new WrappedAssetData("GameBoardCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("ReelFrameAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("GBCardCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("GameTilesAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CardFlipAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CardFourShuffleAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CardGreyAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CardPickGlowAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("Pick2CardCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("Pick5CardCoordsAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolBonusHitAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("SymbolWildData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PickemTallyAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("WheelTabAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CowAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PartyTrains_TrainA_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PartyTrains_TrainB_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PartyTrains_TrainC_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PartyTrains_TrainD_AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("TrainATransitionGameBoardAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("TrainBTransitionGameBoardAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("TrainCTransitionGameBoardAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("TrainDTransitionGameBoardAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("GreenTrainGlowAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("YellowTrainGlowAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("BlueTrainGlowAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PurpleTrainGlowAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CommunityChestFiveXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CommunityChestTenXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CommunityChestFifteenXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CommunityChestTwentyXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CommunityChestThirtyXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("BigWinAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("MoooveFeatureAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CardRevealAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("ChanceWildAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("ChanceQuestionMarkAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PartyTrainHotRodPickEmAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PartyTrainDragonPickEmAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PartyTrainFuturamaPickEmAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("PartyTrainChooChooPickEmAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CharacterPickGlowAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("TrainATransitionPickemAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("TrainBTransitionPickemAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("TrainCTransitionPickemAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("TrainDTransitionPickemAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CPickTwoXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CPickThreeXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CPickFiveXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CPickTenXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CPickTwentyXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CPickThirtyXAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CPickWild1AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("CPickWild2AECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("RollDiceButtonRiseAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("RollDiceButtonGlowAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));


            // Both anticipation compositions are picked by GetAnticipations, which prefixes "Wild"
            // to the base name when bBase is false.
            assetConfig.AddFileToLoad(new WrappedAssetData("AnticipationAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            assetConfig.AddFileToLoad(new WrappedAssetData("WildAnticipationAECompData", typeof(AnimatingAEComposition), this.viewWidth, this.viewHeight));
            // Particle systems take no view size. Their names are the keys for
            // GetNewParticleSystem, and LeftDice_1 to RightDice_6 are built as "LeftDice_" + (i +
            // 1) in InitializeAssets.
            assetConfig.AddFileToLoad(new WrappedAssetData("BigWin_Money", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("ChanceParticles", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("Anticipation", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("CharacterPickNumberParticle", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("LeftDice_1", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("LeftDice_2", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("LeftDice_3", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("LeftDice_4", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("LeftDice_5", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("LeftDice_6", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("RightDice_1", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("RightDice_2", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("RightDice_3", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("RightDice_4", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("RightDice_5", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("RightDice_6", typeof(NewPhantomParticleSystem)));
            assetConfig.AddFileToLoad(new WrappedAssetData("WildAnticipation", typeof(NewPhantomParticleSystem)));

            // For audio, the first string is the key that GetPhantomSample looks up and the second
            // is the asset name. Lookups elsewhere always use the SND_ key.
            assetConfig.AddFileToLoad(new AssetData("SND_REEL01", "REEL01", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_REEL02", "REEL02", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_REEL03", "REEL03", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_train_whistle_1", "train_whistle_1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_reelstop", "reelstop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_DRUM_ROLL", "BONUS_TRIGGER_DRUM_ROLL", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_DRUM_CRASH", "BONUS_TRIGGER_DRUM_CRASH", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Wild_Hit", "Wild_Hit", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_01_LOOP", "BANGUP_01_LOOP", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_02_LOOP", "BANGUP_02_LOOP", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_03_LOOP", "BANGUP_03_LOOP", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_04_LOOP", "BANGUP_04_LOOP", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_05_LOOP", "BANGUP_05_LOOP", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_01_STINGER", "BANGUP_01_STINGER", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_02_STINGER", "BANGUP_02_STINGER", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_03_STINGER", "BANGUP_03_STINGER", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_04_STINGER", "BANGUP_04_STINGER", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BANGUP_05_STINGER", "BANGUP_05_STINGER", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Big_Win", "Big_Win", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_bu_groove1", "bu_groove1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_JackpotStation2_TrainTransistion", "JackpotStation2_TrainTransistion", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_space_move", "space_move", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_JackpotStation2_Mooove", "JackpotStation2_Mooove", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_JackpotStation2_Chug_Music", "JackpotStation2_Chug_Music", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Now_On_The_Short_Line_Everybody_Grab_A_Seat", "en_US_Now_On_The_Short_Line_Everybody_Grab_A_Seat", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Now_Boarding_The_Reading_Railroad", "en_US_Now_Boarding_The_Reading_Railroad", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Now_Changing_To_The_Pennsylvania", "en_US_Now_Changing_To_The_Pennsylvania", AssetType.Audio));
            // The key repeats "en_US_" while the asset name does not. GetTrainChangeSamples asks
            // for the key with the doubled prefix, so the two must stay in step.
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_en_US_Switching_To_The_B_and_O_Railroad_I_Like_This_Train", "en_US_Switching_To_The_B_and_O_Railroad_I_Like_This_Train", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_mm05", "en_US_mm05", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_mm064", "en_US_mm064", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_PTPW_MM045", "en_US_PTPW_MM045", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_PTPW_MM046", "en_US_PTPW_MM046", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_TB_WATER_WORKS", "en_US_TB_WATER_WORKS", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_PTPW_MM047", "en_US_PTPW_MM047", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_PTPW_MM048", "en_US_PTPW_MM048", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_PTPW_MM049", "en_US_PTPW_MM049", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_PTPW_MM050", "en_US_PTPW_MM050", AssetType.Audio));
            // The loop bounds are the coord constants 126 and 149, so it registers SND_en_US_mm126
            // to SND_en_US_mm149, which is 24 samples. GetPropertyNameDictionary reads these keys;
            // for example, position 3 asks for SND_en_US_mm129.
            for (int i = _COORDS_CPickTwentyX2; i <= _COORDS_PickTwoClipRect1; i++)
            {
                assetConfig.AddFileToLoad(new AssetData("SND_en_US_mm" + i, "en_US_mm" + i, AssetType.Audio));
            }

            // mm169 and mm170 sit outside the loop range, and GetPropertyNameDictionary uses them
            // for positions 2 and 4.
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_mm169", "en_US_mm169", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_mm170", "en_US_mm170", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_PTPW_MM051", "en_US_PTPW_MM051", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Jackpot_Station_2_Picking_Bonus_Credit", "Jackpot_Station_2_Picking_Bonus_Credit", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Jackpot_Station_2_Picking_Bonus_Multiplier", "Jackpot_Station_2_Picking_Bonus_Multiplier", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Jackpot_Station_2_Picking_Bonus_Music_End", "Jackpot_Station_2_Picking_Bonus_Music_End", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Jackpot_Station_2_Picking_Bonus_Music_Loop", "Jackpot_Station_2_Picking_Bonus_Music_Loop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Card_Shuffle", "Card_Shuffle", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_All_Aboard_Welcome", "All_Aboard_Welcome", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Spin_Cycle", "Spin_Cycle", AssetType.Audio));
           assetConfig.AddFileToLoad(new AssetData("SND_WHEEL_SPIN_END", "WHEEL_SPIN_END", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_How_Many_Wilds_Will_You_Get", "en_US_How_Many_Wilds_Will_You_Get", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Here_Come_The_Wilds", "en_US_Here_Come_The_Wilds", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Chance_SFX", "Chance_SFX", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Chance_SFX_REELS", "Chance_SFX_REELS", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Community_Chest_Bonus_Credits", "Community_Chest_Bonus_Credits", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Community_Chest_Drop", "Community_Chest_Drop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Community_Chest_Spin_Total", "Community_Chest_Spin_Total", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Community_Chest_Win", "Community_Chest_Win", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_JackpotStation2_Freespins_Awarded", "JackpotStation2_Freespins_Awarded", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Free_Spins_Awarded_SFX", "Free_Spins_Awarded_SFX", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_JackpotStation2_Roll_Dice", "JackpotStation2_Roll_Dice", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_JackpotStation2_Bonus_Funk_Loop", "JackpotStation2_Bonus_Funk_Loop", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_JackpotStation2_Bonus_Funk_End", "JackpotStation2_Bonus_Funk_End", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Here_We_Go", "en_US_Here_We_Go", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Let_s_Roll_The_Dice", "en_US_Let_s_Roll_The_Dice", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Let_s_Roll_Them_Again", "en_US_Let_s_Roll_Them_Again", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Roll_Again", "en_US_Roll_Again", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Now_Your_Short_Line_Bonus_Roll", "en_US_Now_Your_Short_Line_Bonus_Roll", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Another_Roll", "en_US_Another_Roll", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_10x", "en_US_10x", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_20x", "en_US_20x", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Two_Wild_Reels", "en_US_Two_Wild_Reels", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Wild_Reel", "en_US_Wild_Reel", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Wild_Reel_SFX", "Wild_Reel_SFX", AssetType.Audio));

            assetConfig.AddFileToLoad(new AssetData("SND_JackpotStation2_PickCharacter", "JackpotStation2_PickCharacter", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_FS_BANGUP_LOOP", "FS_BANGUP_LOOP", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_FS_BANGUP_STINGER", "FS_BANGUP_STINGER", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Free_Spins_Awarded_B_and_O", "en_US_Free_Spins_Awarded_B_and_O", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Free_Spins_Awarded_Pennsylvania", "en_US_Free_Spins_Awarded_Pennsylvania", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Free_Spins_Awarded_Reading", "en_US_Free_Spins_Awarded_Reading", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Free_Spins_Awarded_Short_Line", "en_US_Free_Spins_Awarded_Short_Line", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Chugga_Chugga_Cha_Ching", "en_US_Chugga_Chugga_Cha_Ching", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Whoa_Now_You_re_Riding_In_First_Class", "en_US_Whoa_Now_You_re_Riding_In_First_Class", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_That_s_A_Whole_Lotta_Train_Fare", "en_US_That_s_A_Whole_Lotta_Train_Fare", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Big_Win_OUTRO", "Big_Win_OUTRO", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Round_And_Round_She_Goes", "en_US_Round_And_Round_She_Goes", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Let_s_Spin_That_Wheel", "en_US_Let_s_Spin_That_Wheel", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Keep_Picking_2", "en_US_Keep_Picking_2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_KEEPPICKING_2", "en_US_KEEPPICKING_2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_KEEPPICKING_3", "en_US_KEEPPICKING_3", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Pick_A_Card", "en_US_Pick_A_Card", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Pick_A_Card_For_A_Multiplier", "en_US_Pick_A_Card_For_A_Multiplier", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Pick_A_Card_Until_You_Find_A_Multiplier", "en_US_Pick_A_Card_Until_You_Find_A_Multiplier", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Pick_A_Card_Until_You_Find_Credits", "en_US_Pick_A_Card_Until_You_Find_Credits", AssetType.Audio));

            assetConfig.AddFileToLoad(new AssetData("SND_en_US_pick_idle_2", "en_US_pick_idle_2", AssetType.Audio));

            // The two text files are loaded by name in InitializeAssets, as the coord loader and
            // the math loader.
            assetConfig.AddFileToLoad(new AssetData("MonopolyPartyTrainCoords", AssetType.Text));
            assetConfig.AddFileToLoad(new AssetData("MonopolyPartyTrain96", AssetType.Text));

            // The config takes effect only once it has been added to the list the base class works
            // with.
            assetConfigs.Add(assetConfig);
        }

        protected override void InitializeAssets()
        {
            // The base runs first, before any of this game's lookups.
            base.InitializeAssets();

            // Created here so that the Add calls at the end of this method have a target.
            // GetPropertyCards reads it later.
            _pDictionary_GameTilePositionGraphic = new Dictionary<int, PhantomTexture>();
            // Each tile map wraps a single texture name.
            string [] strArraySymbolA = new string [] { "SymbolA"};
            string [] strArraySymbolB = new string [] { "SymbolB"};
            string [] strArraySymbolBonus = new string [] { "SymbolBonus"};
            string [] strArraySymbolC = new string [] { "SymbolC"};
            string [] strArraySymbolD = new string [] { "SymbolD"};
            string [] strArraySymbolE = new string [] { "SymbolE"};
            string [] strArraySymbolF = new string [] { "SymbolF"};
            string [] strArraySymbolG = new string [] { "SymbolG"};
            string [] strArraySymbolH = new string [] { "SymbolH"};
            string [] strArraySymbolScatter = new string [] { "SymbolScatter"};
            string [] strArraySymbolWild = new string [] { "SymbolWild"};

            // Both arrays use the same index order and the same eleven texture names, but each
            // slot gets its own AnimatingTileMap instance.
            pAnimTileMap_MainStaticSymbols = new AnimatingTileMap[11];
            pAnimTileMap_FreeStaticSymbols = new AnimatingTileMap[11];
            pAnimTileMap_MainStaticSymbols[0] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolWild), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[1] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolScatter), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[2] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolA), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[3] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolB), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[4] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolC), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[5] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolD), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[6] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolE), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[7] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolF), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[8] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolG), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[9] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolH), null, 0, 0, 0, 16.0f);
            pAnimTileMap_MainStaticSymbols[10] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolBonus), null, 0, 0, 0, 16.0f);

            pAnimTileMap_FreeStaticSymbols[0] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolWild), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[1] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolScatter), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[2] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolA), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[3] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolB), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[4] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolC), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[5] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolD), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[6] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolE), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[7] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolF), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[8] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolG), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[9] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolH), null, 0, 0, 0, 16.0f);
            pAnimTileMap_FreeStaticSymbols[10] = new AnimatingTileMap(GetPhantomTileMap(strArraySymbolBonus), null, 0, 0, 0, 16.0f);

            // The prefix selects a font inside Font1. The getters use these fields directly and
            // never look the fonts up again.
            _pFont_MultiFont = GetPhantomFont("Font1", "MultiFont_");
            _pFont_MultiGreyFont = GetPhantomFont("Font1", "MultiGreyFont_");
            _pFont_SmallMultiFont = GetPhantomFont("Font1", "SmallMultiFont_");
            _pFont_GreenCardFont = GetPhantomFont("Font1", "GreenCardFont_");
            _pFont_PickMessageFont = GetPhantomFont("Font1", "PickMessageFont_");

            // The coord and math loaders must be set before SetupPaychartRects and before any
            // getter. Paychart rects are resolved through this loader only when a page is
            // requested.
            _pCoordLoader = GetCoordLoader("MonopolyPartyTrainCoords");
            _pMathLoader = GetMathLoader("MonopolyPartyTrain96", false, false);

            // Both tables only store coord constants and texture names. No assets are fetched
            // until a page is requested.
            SetupPaychartRects();
            SetupPaychartImages();

            _pSprite_LeftDice = new PhantomSprite[6];
            _pSprite_RightDice = new PhantomSprite[6];

            // The loop runs six times, giving index 0 for face 1 up to index 5 for face 6. Both
            // sides share the loop, so the two arrays always have the same length.
            for (int i = 0; i < _pSprite_LeftDice.Length; i++)
            {
                _pSprite_LeftDice[i] = PhantomSpriteFactory.CreateParticleSprite(GetNewParticleSystem("LeftDice_" + (i + 1)), new PhantomPoint(0.5f, 0.5f), 1f, true, true);
                _pSprite_RightDice[i] = PhantomSpriteFactory.CreateParticleSprite(GetNewParticleSystem("RightDice_" + (i + 1)), new PhantomPoint(0.5f, 0.5f), 1f, true, true);
            }
            // Keys are board positions. Some textures serve several positions: 7, 22 and 38 share
            // GameTilePositionGraphic8, and 0, 10, 20 and 30 share GameTilePositionGraphicTrain.
            _pDictionary_GameTilePositionGraphic.Add(12, GetPhantomTextureFromJSON("GameTilePositionGraphic2"));
            _pDictionary_GameTilePositionGraphic.Add(27, GetPhantomTextureFromJSON("GameTilePositionGraphic13"));
            _pDictionary_GameTilePositionGraphic.Add(1, GetPhantomTextureFromJSON("GameTilePositionGraphic28"));
            _pDictionary_GameTilePositionGraphic.Add(7, GetPhantomTextureFromJSON("GameTilePositionGraphic8"));
            _pDictionary_GameTilePositionGraphic.Add(22, GetPhantomTextureFromJSON("GameTilePositionGraphic8"));
            _pDictionary_GameTilePositionGraphic.Add(38, GetPhantomTextureFromJSON("GameTilePositionGraphic8"));
            _pDictionary_GameTilePositionGraphic.Add(17, GetPhantomTextureFromJSON("GameTilePositionGraphic18"));
            _pDictionary_GameTilePositionGraphic.Add(33, GetPhantomTextureFromJSON("GameTilePositionGraphic34"));
            _pDictionary_GameTilePositionGraphic.Add(20, GetPhantomTextureFromJSON("GameTilePositionGraphicTrain"));
            _pDictionary_GameTilePositionGraphic.Add(0, GetPhantomTextureFromJSON("GameTilePositionGraphicTrain"));
            _pDictionary_GameTilePositionGraphic.Add(30, GetPhantomTextureFromJSON("GameTilePositionGraphicTrain"));
            _pDictionary_GameTilePositionGraphic.Add(10, GetPhantomTextureFromJSON("GameTilePositionGraphicTrain"));
            // Keys 5, 35, 15 and 25 are the corners, which GetPropertyCards draws as a plain
            // texture at _COORDS_GameTilePosition1.
            _pDictionary_GameTilePositionGraphic.Add(5, GetPhantomTextureFromJSON("GameTilePosition6"));
            _pDictionary_GameTilePositionGraphic.Add(35, GetPhantomTextureFromJSON("GameTilePosition36"));
            _pDictionary_GameTilePositionGraphic.Add(15, GetPhantomTextureFromJSON("GameTilePosition16"));
            _pDictionary_GameTilePositionGraphic.Add(25, GetPhantomTextureFromJSON("GameTilePosition26"));

        } 


        public AnimatingAEComposition GetWildSymbolAnimation()
        {
            // Clones on every call, so each wild animation the caller gets has its own playback
            // state.
            return GetAeComposition("SymbolWildData").Clone() as AnimatingAEComposition;
        }



        public PhantomSample GetWildSymbolSound()
        {
            // Fetched on every call without caching, unlike GetAnticipationSample.
            return GetPhantomSample("SND_Wild_Hit");
        }

        public PhantomSample GetReelStopSample()
        {
            return GetPhantomSample("SND_reelstop");
        }


        public PhantomSprite GetBonusHitSprite()
        {
            // Clones the bonus-hit composition, centres it on the default (0.5, 0.5) point and
            // passes 0.0f as the last factory argument.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("SymbolBonusHitAECompData").Clone() as AnimatingAEComposition, new PhantomPoint(0.5f, 0.5f), 0.0f);
        }

        public PhantomSample GetBonusHitSample()
        {
            return GetPhantomSample("SND_train_whistle_1");
        }
        /// <summary>
        /// Builds five looping anticipation sprites, one per reel. Each is centred on reel coord
        /// _COORDS_Reel1 + i. bBase picks the plain or "Wild" composition and
        /// particle names. bFirst matters only when bBase is true: it picks which stored array
        /// receives the particles.
        /// </summary>
        public PhantomSprite[] GetAnticipations(bool bBase, bool bFirst)
        {
            // One sprite per reel. The length 5 matches the five reel coords starting at
            // _COORDS_Reel1.
            PhantomSprite[] anticipationArray = new PhantomSprite[5];
            for (int i = 0; i < anticipationArray.Length; i++)
            {
                // The composition name is "AnticipationAECompData" when bBase is true and
                // "WildAnticipationAECompData" otherwise. The sprite is centred on the reel's
                // midpoint.
                anticipationArray[i] = PhantomSpriteFactory.CreateAnimatingAECompSprite(
                    GetAeComposition((bBase ? "" : "Wild") + "AnticipationAECompData").Clone() as AnimatingAEComposition,
                    _pCoordLoader.GetMidPoint(_COORDS_Reel1 + i), 0.0f);
                // The particle system is cloned, so the particles in each reel's composition run
                // on their own.
                PhantomSprite particles = PhantomSpriteFactory.CreateParticleSprite(
                    GetNewParticleSystem((bBase ? "" : "Wild") + "Anticipation").Clone(), new PhantomPoint(0.5f, 0.5f), 1f, false, false);
                // In the base composition the particles replace layer 0. In the wild composition
                // they replace layers 4 and 5.
                if (bBase)
                {
                    if (bFirst)
                    {
                        // Overwrites slot i, so calling again with the same flags replaces the
                        // particles stored from the earlier call.
                        _pSprite_AnticipationParticlesBase[i] = particles;
                        ((anticipationArray[i].GetAnimatingTileMap() as AnimatingAEComposition)).ReplaceLayerWithPhantomSprite(
                            0, particles);
                    }
                    else
                    {
                        _pSprite_AnticipationParticlesFree[i] = particles;
                        ((anticipationArray[i].GetAnimatingTileMap() as AnimatingAEComposition)).ReplaceLayerWithPhantomSprite(
                        0, particles);
                    }
                }

                else
                {
                    // The wild composition needs two particle sprites per reel. Each gets its own
                    // cloned system, created at 623.
                    PhantomSprite[] particlePair = new PhantomSprite[2];
                    particlePair[0] = particles;

                    ((anticipationArray[i].GetAnimatingTileMap() as AnimatingAEComposition)).ReplaceLayerWithPhantomSprite(
                        4, particles);

                    particles = PhantomSpriteFactory.CreateParticleSprite(
                        GetNewParticleSystem((bBase ? "" : "Wild") + "Anticipation").Clone(),
                            new PhantomPoint(0.5f, 0.5f), 1f, false, false);
                    particlePair[1] = particles;

                    ((anticipationArray[i].GetAnimatingTileMap() as AnimatingAEComposition)).ReplaceLayerWithPhantomSprite(
                        5, particles);

                    // Every call in this branch appends five more pairs, one per reel, to the
                    // shared list.
                    _pSpriteList_AnticipationParticlesFree.Add(particlePair);
                }

                // Looping is set on the sprite's tile map after the layers are replaced, for all
                // three cases.
                anticipationArray[i].GetAnimatingTileMap().SetLoopFlag(true);
            }
            return anticipationArray;
        }

        public PhantomSprite[] GetAnticipationParticles(bool bBase)
        {
            // This one-slot array is returned only if the chosen stored array is null. Both stored
            // arrays are assigned in their field initialisers.
            PhantomSprite[] spriteArray = new PhantomSprite[1];
            if (bBase && _pSprite_AnticipationParticlesBase != null)
            {
                // Returns the stored array itself, not a copy. Its slots stay null until
                // GetAnticipations has filled them with bBase and bFirst both true.
                spriteArray = _pSprite_AnticipationParticlesBase;
            }
            else if(_pSprite_AnticipationParticlesFree != null)
            {
                spriteArray = _pSprite_AnticipationParticlesFree;
            }

            return spriteArray;
        }

        public List<PhantomSprite[]> GetFreeSpinsAntParticles()
        {
            // Returns the live list, so the caller sees pairs appended by later GetAnticipations
            // calls.
            return _pSpriteList_AnticipationParticlesFree;
        }

        public PhantomSample GetAnticipationSample()
        {
            // The drum roll is fetched once and then reused, so every caller gets the same sample
            // instance.
            if (_pSample_Anticipation == null)
            {
                _pSample_Anticipation = GetPhantomSample("SND_BONUS_TRIGGER_DRUM_ROLL");
            }
            return _pSample_Anticipation;
        }

        public PhantomSample GetAnticipationBudumTish()
        {
            // The crash that goes with the drum roll from GetAnticipationSample. It is not cached,
            // so each call does a fresh lookup.
            return GetPhantomSample("SND_BONUS_TRIGGER_DRUM_CRASH");
        }

        public PhantomSample GetSlotIntroSample()
        {
            return GetPhantomSample("SND_All_Aboard_Welcome");
        }

        public PhantomRect GetSymbolRect()
        {
            // The symbol size rect is returned as it comes from the coord loader, with no
            // adjustment.
            return _pCoordLoader.GetRect(_COORDS_SymbolSize);
        }

        public MathLoader GetMonopolyMathLoader()
        {
            // The math loader was created in InitializeAssets from the MonopolyPartyTrain96 text
            // file.
            return _pMathLoader;
        }

        public PhantomSprite GetStaticReelPlate(int iBonusID)
        {
            // The static plate uses texture ReelPlate and sits at the ReelPlate coord's midpoint.
            // The animated variant below uses ReelPlate1 at the default point.
            PhantomSprite reelPlate = PhantomSpriteFactory.CreateTextureSprite(
                GetPhantomTextureFromJSON("ReelPlate"), _pCoordLoader.GetMidPoint(_COORDS_ReelPlate), 1f);
            // Scaled to 2.02, slightly more than the 2 used by GetReelPlate.
            reelPlate.SetScale(2.02f);
            return reelPlate;
        } 

        public PhantomSprite GetReelPlate(int iBonusID)
        {
            PhantomSprite reelPlate = PhantomSpriteFactory.CreateTextureSprite(
                GetPhantomTextureFromJSON("ReelPlate1"), new PhantomPoint(0.5f, 0.5f), 1f);
            reelPlate.SetScale(2f);
            return reelPlate;
        }

        public PhantomRect GetClipRectForReel(int iReelID)
        {
            // iReelID 0 to 4 reads coords 7 to 11.
            PhantomRect clipRect = _pCoordLoader.GetRect(_COORDS_Reel1 + iReelID);
            // Moving y up and growing h by the same amount leaves y + h unchanged, so only the top
            // edge moves.
            clipRect.y -= 0.0026041668f;
            clipRect.h += 0.0026041668f;

            // Reels 0, 2 and 3 shift right by a small amount and keep their width. Reel 1 keeps
            // its x as read.
            if ((iReelID == 0) || (iReelID == 2) || (iReelID == 3))
            {
                clipRect.x += 0.00086805555f;
            }
            else if (iReelID == 4)
            {
                // Reel 4 moves left and widens by the same amount, so x + w stays where it was.
                // For example, x 0.8 and w 0.1 become 0.79913 and 0.10087, and the right edge
                // stays at 0.9.
                clipRect.x -= 0.00086805555f;
                clipRect.w += 0.00086805555f;
            }
            
            return clipRect;
        }

        public PhantomSprite GetReelFrameForReelID(int iReelID)
        {
            // Unlike most builders in this class, this works on GetAeComposition's result
            // directly, with no Clone(), before replacing its layers.
            AnimatingAEComposition reelFrameAEComp = GetAeComposition("ReelFrameAECompData");
            // Layers 1 to 4 receive the side, second side, bottom and top frame textures, in that
            // order.
            reelFrameAEComp.ReplaceLayerWithPhantomSprite(1,
                PhantomSpriteFactory.CreateTextureSprite(
                    GetPhantomTextureFromJSON("ReelFrameSide"), new PhantomPoint(0.5f, 0.5f), 1f));
            reelFrameAEComp.ReplaceLayerWithPhantomSprite(2,                
                PhantomSpriteFactory.CreateTextureSprite(
                    GetPhantomTextureFromJSON("ReelFrameSide2"), new PhantomPoint(0.5f, 0.5f), 1f));
            reelFrameAEComp.ReplaceLayerWithPhantomSprite(3,
                PhantomSpriteFactory.CreateTextureSprite(
                    GetPhantomTextureFromJSON("ReelFrameBottom"), new PhantomPoint(0.5f, 0.5f), 1f));
            reelFrameAEComp.ReplaceLayerWithPhantomSprite(4,
                PhantomSpriteFactory.CreateTextureSprite(
                    GetPhantomTextureFromJSON("ReelFrameTop"), new PhantomPoint(0.5f, 0.5f), 1f));
            // Placed at _COORDS_ReelFrame1 + iReelID, so reel 0 uses coord 2 and reel 4 uses coord
            // 6.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(reelFrameAEComp,
                _pCoordLoader.GetMidPoint(_COORDS_ReelFrame1 + iReelID), 1f);
        }

        public PhantomSample[] GetReelSpinSamples()
        {
            PhantomSample[] sampleArray = new PhantomSample[3];
            for (int i = 0; i < sampleArray.Length; i++)
            {
                // The name is built as "SND_REEL0" + (i + 1), giving SND_REEL01 to SND_REEL03. The
                // fixed "0" would not fit a tenth reel sound.
                sampleArray[i] = GetPhantomSample("SND_REEL0" + (i + 1));
            }
            return sampleArray;
        }

        public PhantomSample[] GetBangupSamples()
        {
            PhantomSample[] sampleArray = new PhantomSample[5];
            for (int i = 0; i < sampleArray.Length; i++)
            {
                // Index i holds bangup level i + 1, so index 0 is SND_BANGUP_01_LOOP. The stinger
                // array below uses the same indexing.
                sampleArray[i] = GetPhantomSample("SND_BANGUP_0" + (i + 1) + "_LOOP");
            }
            return sampleArray;
        }

        public PhantomSample[] GetBangupStingers()
        {
            PhantomSample[] sampleArray = new PhantomSample[5];
            for (int i = 0; i < sampleArray.Length; i++)
            {
                sampleArray[i] = GetPhantomSample("SND_BANGUP_0" + (i + 1) + "_STINGER");
            }
            return sampleArray;
        }

        public PhantomSample GetBigWinSample()
        {
            return GetPhantomSample("SND_Big_Win");
        }

        public PhantomSample[] GetBigWinVoiceOvers()
        {
            PhantomSample[] pSampleArray = new PhantomSample[3];
            // Three big-win voice-overs in a fixed order. The caller chooses which index to play.
            pSampleArray[0] = GetPhantomSample("SND_en_US_Chugga_Chugga_Cha_Ching");
            pSampleArray[1] = GetPhantomSample("SND_en_US_Whoa_Now_You_re_Riding_In_First_Class");
            pSampleArray[2] = GetPhantomSample("SND_en_US_That_s_A_Whole_Lotta_Train_Fare");
            return pSampleArray;
        }

        public PhantomSample GetBigWinOutro()
        {
            return GetPhantomSample("SND_Big_Win_OUTRO");
        }


        public PhantomSample GetNonFSBonusBangupSound()
        {
            // The non-free-spin bonus reuses level 01 of the bangup loop and stinger set.
            return GetPhantomSample("SND_BANGUP_01_LOOP");
        }

        public PhantomSample GetNonFSBonusStingerSound()
        {
            return GetPhantomSample("SND_BANGUP_01_STINGER");
        }

        public PhantomSprite[] GetMainGameTrains()
        {
            // Built on the first call only. GetBoardIntros and GetBoardIntrosFS both call this
            // getter, so they place the same four train sprites into their compositions.
            if (_pSprite_MainTrains == null)
            {
                PhantomSprite [] pSpriteArray_Trains = new PhantomSprite[4];
                pSpriteArray_Trains[0] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("PartyTrains_TrainA_AECompData"),
                    new PhantomPoint(0.5f, 0.5f), 1f);
                pSpriteArray_Trains[1] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("PartyTrains_TrainB_AECompData"),
                    new PhantomPoint(0.5f, 0.5f), 1f);
                pSpriteArray_Trains[2] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("PartyTrains_TrainC_AECompData"),
                    new PhantomPoint(0.5f, 0.5f), 1f);
                pSpriteArray_Trains[3] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("PartyTrains_TrainD_AECompData"),
                    new PhantomPoint(0.5f, 0.5f), 1f);

                // Every main train loops. This is set once, when the cache is built.
                foreach (PhantomSprite s in pSpriteArray_Trains)
                {
                    s.GetAnimatingTileMap().SetLoopFlag(true);
                }
                _pSprite_MainTrains = pSpriteArray_Trains;
            }
            return _pSprite_MainTrains;
        } 

        public PhantomSprite GetBigWin()
        {
            // Each call clones and loops its own big-win composition.
            PhantomSprite bigWinSprite = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("BigWinAECompData").Clone() as AnimatingAEComposition, new PhantomPoint(0.5f, 0.5f), 0f);
            bigWinSprite.GetAnimatingTileMap().SetLoopFlag(true);
            return bigWinSprite;
        }

        public PhantomSprite GetBigWinMoney()
        {
            // The money particles are not cloned here. Both true flags are passed to the factory,
            // as for the dice sprites.
            return PhantomSpriteFactory.CreateParticleSprite(GetNewParticleSystem("BigWin_Money"), new PhantomPoint(0.5f, 0.5f), 1f, true, true);
        }

        public PhantomSprite GetChanceParticle()
        {
            return PhantomSpriteFactory.CreateParticleSprite(GetNewParticleSystem("ChanceParticles"), new PhantomPoint(0.5f, 0.5f), 1f, true, true);
        }

        public PhantomSprite GetChanceSpinningQuestionMark()
        {
            // The question mark and the wild overlay are both cloned per call, so several can
            // animate at once.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("ChanceQuestionMarkAECompData").Clone() as AnimatingAEComposition,
                new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite GetChanceSymbolOverlay()
        {
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("ChanceWildAECompData").Clone() as AnimatingAEComposition,
                new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSample GetChanceHarpSample()
        {
            return GetPhantomSample("SND_Chance_SFX");
        }

        public PhantomSample GetChancePoofSound(int iVersion)
        {
            // Version 0 gives the Community Chest win sound, and any other value gives the
            // spin-total sound. The same two samples also have their own getters below.
            string pStrName = iVersion == 0 ? "SND_Community_Chest_Win" : "SND_Community_Chest_Spin_Total";
            return GetPhantomSample(pStrName);
        }

        public PhantomSample GetCommChestDropSample()
        {
            return GetPhantomSample("SND_Community_Chest_Drop");
        }

        public PhantomSample GetCommChestBonusCredSample()
        {
            return GetPhantomSample("SND_Community_Chest_Bonus_Credits");
        }

        public PhantomSample GetCommChestSpinTotalSample()
        {
            return GetPhantomSample("SND_Community_Chest_Spin_Total");
        }

        public PhantomSample GetCommChestWinSample()
        {
            return GetPhantomSample("SND_Community_Chest_Win");
        }

        public PhantomSample GetPickemLandingSample()
        {
            // The pick-em landing sound uses the free-spins-awarded music sample, while the train
            // landing below uses the free-spins-awarded effect.
            return GetPhantomSample("SND_JackpotStation2_Freespins_Awarded");
        }

        public PhantomSample GetTrainLandingSample()
        {
            return GetPhantomSample("SND_Free_Spins_Awarded_SFX");
        }


        private void SetupPaychartRects()
        {
            // Ten pages with keys 0 to 9. Each starts with the help logo and OBDEREL coords, and
            // each array's length must equal the matching texture array in SetupPaychartImages.
            _iDictionary_PaychartRectsCoordsEnums = new Dictionary<int, int[]>();
            // Page 0 has 12 entries: logo, OBDEREL, pay table, two text blocks and seven symbol
            // images.
            _iDictionary_PaychartRectsCoordsEnums.Add(0, new int[] 
            {
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_PayTable, _COORDS_HelpText1, _COORDS_HelpText2, _COORDS_HelpSymbol1, _COORDS_HelpSymbol2,
                    _COORDS_HelpSymbol3, _COORDS_HelpSymbol4, _COORDS_HelpSymbol5, _COORDS_HelpSymbol6, _COORDS_HelpSymbol7 
            });
            _iDictionary_PaychartRectsCoordsEnums.Add(1, new int[] 
            { 
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_MoveFeature, _COORDS_HelpText3, _COORDS_HelpText4 
            });
            _iDictionary_PaychartRectsCoordsEnums.Add(2, new int[] 
            { 
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_WaterWorksAndElectricCompany, _COORDS_HelpText5, _COORDS_HelpText6 
            });
            _iDictionary_PaychartRectsCoordsEnums.Add(3, new int[] 
            { 
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_ChanceAndCommunity, _COORDS_HelpText7, _COORDS_HelpText8 
            });
            _iDictionary_PaychartRectsCoordsEnums.Add(4, new int[] 
            {
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_ParkPlaceAndBoardWalk, _COORDS_HelpText9, _COORDS_HelpText10, _COORDS_HelpText11
            });
            _iDictionary_PaychartRectsCoordsEnums.Add(5, new int[] 
            {
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_GoGoToJailAndFreeParking, _COORDS_HelpText12, _COORDS_HelpText13, _COORDS_HelpText14
            });
            // Pages 6 and 7 end with the continued-to-next-page element. Page 8, the last
            // free-spin page, ends with text instead.
            _iDictionary_PaychartRectsCoordsEnums.Add(6, new int[] 
            {
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_FreeSpins, _COORDS_HelpText15, _COORDS_HelpText16, _COORDS_HelpText17, _COORDS_ContinuedToTheNextPage
            });
            _iDictionary_PaychartRectsCoordsEnums.Add(7, new int[] 
            {
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_FreeSpinsContinued, _COORDS_HelpText18, _COORDS_HelpText19, _COORDS_HelpText20, _COORDS_ContinuedToTheNextPage
            });
            _iDictionary_PaychartRectsCoordsEnums.Add(8, new int[] 
            {
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_FreeSpinsContinued, _COORDS_HelpText21, _COORDS_HelpText22, _COORDS_HelpText23, _COORDS_HelpText24
            });
            // Page 9 is the longest, at 9 entries, because it adds three pay images after the
            // win-line texts.
            _iDictionary_PaychartRectsCoordsEnums.Add(9, new int[] 
            {
                _COORDS_HelpLogo, _COORDS_HelpOBDEREL, _COORDS_WinLines, _COORDS_HelpText25, _COORDS_HelpText26, _COORDS_HelpText27, _COORDS_HelpPay1, _COORDS_HelpPay2, _COORDS_HelpPay3
            });
        }

        private void SetupPaychartImages()
        {
            // Names here are texture names, matched by position to the coords of the same page.
            // For example, page 3 index 2 is ChanceAndCommunity, drawn in rect
            // _COORDS_ChanceAndCommunity.
            _pTextureDictionary_PaychartTexturesStrings = new Dictionary<int, string[]>();
            _pTextureDictionary_PaychartTexturesStrings.Add(0, new string[]
            {  "HelpLogo", "HelpOBDEREL", "PayTable", "HelpText1", "HelpText2", "HelpSymbol1", "HelpSymbol2","HelpSymbol3", "HelpSymbol4", "HelpSymbol5", 
                "HelpSymbol6", "HelpSymbol7"
            });
            _pTextureDictionary_PaychartTexturesStrings.Add(1, new string[]
            { 
                "HelpLogo", "HelpOBDEREL", "MoveFeature", "HelpText3", "HelpText4"
            });
            _pTextureDictionary_PaychartTexturesStrings.Add(2, new string[]
            {
                "HelpLogo", "HelpOBDEREL", "WaterWorksAndElectricCompany", "HelpText5", "HelpText6"
            });
            _pTextureDictionary_PaychartTexturesStrings.Add(3, new string[]
            {
                "HelpLogo", "HelpOBDEREL", "ChanceAndCommunity", "HelpText7", "HelpText8"
            });
            _pTextureDictionary_PaychartTexturesStrings.Add(4, new string[]
            {
                "HelpLogo", "HelpOBDEREL", "ParkPlaceAndBoardWalk", "HelpText9", "HelpText10", "HelpText11"
            });
            _pTextureDictionary_PaychartTexturesStrings.Add(5, new string[]
            {
                "HelpLogo", "HelpOBDEREL", "GoGoToJailAndFreeParking", "HelpText12", "HelpText13", "HelpText14"
            });
            // The texture is named ContinuedToNextPage while its coord constant is
            // _COORDS_ContinuedToTheNextPage. Only position links them.
            _pTextureDictionary_PaychartTexturesStrings.Add(6, new string[]
            {
                "HelpLogo", "HelpOBDEREL", "FreeSpins", "HelpText15", "HelpText16", "HelpText17", "ContinuedToNextPage"
            });
            _pTextureDictionary_PaychartTexturesStrings.Add(7, new string[]
            {
                "HelpLogo", "HelpOBDEREL", "FreeSpinsContinued", "HelpText18", "HelpText19", "HelpText20", "ContinuedToNextPage"
            });
            _pTextureDictionary_PaychartTexturesStrings.Add(8, new string[]
            {
                "HelpLogo", "HelpOBDEREL", "FreeSpinsContinued", "HelpText21", "HelpText22", "HelpText23", "HelpText24"
            });
            _pTextureDictionary_PaychartTexturesStrings.Add(9, new string[]
            {
                "HelpLogo", "HelpOBDEREL", "WinLines", "HelpText25", "HelpText26", "HelpText27", "HelpPay1", "HelpPay2", "HelpPay3"
            });
        }


        public PhantomTexture GetPaychartBackground()
        {
            // The free-spin reel plate texture is reused as the paychart background.
            return GetPhantomTextureFromJSON("FSReelPlate");
        }

        public PhantomRect[] GetPaychartRectsForPage(int iPage)
        {
            // The array size comes from the rect table. A page key outside 0 to 9 makes the
            // Dictionary indexer throw KeyNotFoundException.
            PhantomRect[] pRectArray = new PhantomRect[_iDictionary_PaychartRectsCoordsEnums[iPage].Length];
            for (int i = 0; i < pRectArray.Length; i++)
            {
                pRectArray[i] = _pCoordLoader.GetRect(_iDictionary_PaychartRectsCoordsEnums[iPage][i]);
            }
            return pRectArray;
        }

        public PhantomTexture[] GetPaychartTexturesForPage(int iPage)
        {
            // The length is taken from the rect table and the names from the texture table. This
            // relies on both having equal lengths per page, so that texture i pairs with rect i.
            PhantomTexture[] pTextureArray = new PhantomTexture[_iDictionary_PaychartRectsCoordsEnums[iPage].Length];
            for (int i = 0; i < pTextureArray.Length; i++)
            {
                pTextureArray[i] = GetPhantomTextureFromJSON(_pTextureDictionary_PaychartTexturesStrings[iPage][i]);
            }
            return pTextureArray;
        }

        public PhantomRect GetPayglassDrawRect()
        {
            // A rect from (0, 0) with width and height 1, returned fresh on each call with no
            // coord lookup.
            return new PhantomRect(0f, 0f, 1f, 1f);
        }

        public PhantomSprite GetFivePickemAEComp()
        {
            // The five-card pick composition is used without Clone().
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("Pick5CardCoordsAECompData"), new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite GetCardPickGlowSprite()
        {
            // The clone is set to loop before it is wrapped, so the glow repeats until the caller
            // removes it.
            AnimatingAEComposition glowAEComp = GetAeComposition("CardPickGlowAECompData").Clone() as AnimatingAEComposition;
            glowAEComp.SetLoopFlag(true);
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(glowAEComp, new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite GetCardPickColored()
        {
            // The coloured flip and the grey card each clone their composition, so every card
            // shows its own state.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("CardFlipAECompData").Clone() as AnimatingAEComposition,
                new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite GetCardPickGrey()
        {
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("CardGreyAECompData").Clone() as AnimatingAEComposition,
                new PhantomPoint(0.5f, 0.5f), 1f);
        }


        public PhantomSprite GetPickCard()
        {
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("PickCard"), new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite GetCharacterPickemAEComp(int iTrainID)
        {
            string pStrName = string.Empty;
            // Train ids map as 0 ChooChoo, 1 HotRod, 2 Futurama and 3 Dragon. The case for 3 comes
            // before the case for 2, but that does not change the mapping.
            switch (iTrainID)
            {
                case 0:
                    pStrName = "PartyTrainChooChooPickEmAECompData";
                    break;
                case 1:
                    pStrName = "PartyTrainHotRodPickEmAECompData";
                    break;
                case 3:
                    pStrName = "PartyTrainDragonPickEmAECompData";
                    break;
                case 2:
                    pStrName = "PartyTrainFuturamaPickEmAECompData";
                    break;
            }
            AnimatingAEComposition pAEComp = GetAeComposition(pStrName);
            // Looping is set on the composition that GetAeComposition returns, because this method
            // does not clone.
            pAEComp.SetLoopFlag(true);           
            PhantomSprite pSprite = PhantomSpriteFactory.CreateAnimatingAECompSprite(pAEComp, new PhantomPoint(0.5f, 0.5f), 1f);
            // The animation is queued from the current time, so the character is already animating
            // when the sprite is returned. GetBoardIntrosFS relies on this for its layer 0.
            pSprite.QueueStartAnimation(PhantomUtil.PhantomGetTimeMS());
            return pSprite;
        }

        public PhantomRect[] GetCharacterPickemButtonRects()
        {
            // Six rects from coords 138 to 143, in click-area order.
            PhantomRect[] pRectArray = new PhantomRect[6];
            for (int i = 0; i < pRectArray.Length; i++)
            {
                pRectArray[i] = _pCoordLoader.GetRect(_COORDS_CharacterClickRect1 + i);
            }
            return pRectArray;
        }

        public PhantomSprite GetCharacterPickemGlow()
        {
            AnimatingAEComposition glowAEComp = GetAeComposition("CharacterPickGlowAECompData").Clone() as AnimatingAEComposition;
            glowAEComp.SetLoopFlag(true);
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(glowAEComp, new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite[] GetCharacterPickemPrizes(bool bColored)
        {
            PhantomSprite[] spriteArray = new PhantomSprite[8];
            // Either a coloured or a grey list, both in the same prize order, so index i means the
            // same prize in each.
            String[] strArray = bColored ? GetColoredPrizeStringArray() : GetGreyPrizeStringArray();
            for (int i = 0; i < spriteArray.Length; i++)
            {
                // Sprite i uses name i of the chosen list. For example, index 3 is CPickTenX or
                // CPickGreyTenX.
                spriteArray[i] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON(strArray[i]), new PhantomPoint(0.5f, 0.5f), 1f);
            }
            return spriteArray;
        }

        public PhantomSprite GetCharacterPickemPrize(int iType, long iValue, bool bPicked)
        {
            // The third argument is the grey flag, so it is the inverse of bPicked. A picked prize
            // gets the coloured animated name, and an unpicked one gets the grey texture name.
            String pStrName = GetPrizeNameString(iType, iValue, !bPicked);
            // Picked prizes become an animation sprite from the "AECompData" name, with no clone.
            // Unpicked ones become a texture sprite. For example, type 1 with value 10 gives
            // CPickTenXAECompData when picked and CPickGreyTenX when not.
            return bPicked ? PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition(pStrName), new PhantomPoint(0.5f, 0.5f), 0f) :
                PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON(pStrName), new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomSprite GetPickedParticle()
        {
            return PhantomSpriteFactory.CreateParticleSprite(GetNewParticleSystem("CharacterPickNumberParticle"), new PhantomPoint(0.5f, 0.5f), 1f, true, true);
        }

        public PhantomSprite GetPickACharacterTitle()
        {
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("PickACharacter"), _pCoordLoader.GetMidPoint(_COORDS_PickTitle), 0f);
        }

        private String GetPrizeNameString(int iType, long iValue, bool bGray)
        {
            String pStrName = string.Empty;
            // Grey names insert "Grey" and drop the suffix, while coloured names add "AECompData".
            // A name can never carry both parts.
            String greyString = bGray ? "Grey" : string.Empty;
            String aecompString = bGray ? string.Empty : "AECompData";
            switch (iType)
            {
                // Type 1 is a multiplier, named by value: 2, 3, 5, 10, 20 and 30 are recognised.
                // Types 4 and 5 are the two wild prizes, and their value is ignored.
                case 1:
                    switch (iValue)
                    {
                        case 2L:
                            pStrName = "CPick" + greyString + "TwoX" + aecompString;
                            break;
                        case 3L:
                            pStrName = "CPick" + greyString + "ThreeX" + aecompString;
                            break;
                        case 5L:
                            pStrName = "CPick" + greyString + "FiveX" + aecompString;
                            break;
                        case 10L:
                            pStrName = "CPick" + greyString + "TenX" + aecompString;
                            break;
                        case 20L:
                            pStrName = "CPick" + greyString + "TwentyX" + aecompString;
                            break;
                        case 30L:
                            pStrName = "CPick" + greyString + "ThirtyX" + aecompString;
                            break;
                    }
                    break;
                case 4:
                    pStrName = "CPick" + greyString + "Wild1" + aecompString;
                    break;
                case 5:
                    pStrName = "CPick" + greyString + "Wild2" + aecompString;
                    break;
            }
            return pStrName;
        }

        private String[] GetColoredPrizeStringArray()
        {
            // The coloured list holds nine names, including a fifteen-times entry that
            // GetPrizeNameString has no case for.
            return new String [] 
            {
                "CPickTwoX", "CPickThreeX", "CPickFiveX", "CPickTenX", "CPickFifteenX", "CPickTwentyX", "CPickThirtyX", "CPickWild1", "CPickWild2"
            };
        }

        private String[] GetGreyPrizeStringArray()
        {
            return new String[] 
            {
                "CPickGreyTwoX", "CPickGreyThreeX", "CPickGreyFiveX", "CPickGreyTenX", "CPickGreyFifteenX", "CPickGreyTwentyX", "CPickGreyThirtyX", "CPickGreyWild1", "CPickGreyWild2"
            };
        }

        public PhantomSample GetWildReelVoiceOver()
        {
            return GetPhantomSample("SND_en_US_Wild_Reel");
        }

        public PhantomSample GetTwoWildReelVoiceOver()
        {
            return GetPhantomSample("SND_en_US_Two_Wild_Reels");
        }

        public PhantomSample GetWildReelClickSample()
        {
            return GetPhantomSample("SND_Wild_Reel_SFX");
        }

        public PhantomSample GetTenXVoiceOver()
        {
            return GetPhantomSample("SND_en_US_10x");
        }

        public PhantomSample GetTwentyXVoiceOver()
        {
            return GetPhantomSample("SND_en_US_20x");
        }

        public PhantomSample GetCharacterPickSample()
        {
            return GetPhantomSample("SND_JackpotStation2_PickCharacter");
        }

        public PhantomSprite GetWaterElectricMasterAEComp()
        {
            // The two-card (Water Works / Electric Company) pick screen is a cloned composition
            // centred on the default point.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("Pick2CardCoordsAECompData").Clone() as AnimatingAEComposition, new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite GetWaterElectricBonusName(int ID)
        {
            // ID 2 selects Water Works, and any other ID selects Electric Company. The icon getter
            // below follows the same rule.
            string pStrName = ID == 2 ? "PickTitleWaterWorks" : "PickTitleElectricCompany";
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON(pStrName), _pCoordLoader.GetMidPoint(_COORDS_PickTitle), 0f);
        }

        public PhantomSprite GetPickMessage(int iMessage)
        {
            // Message 1 asks for credits, 2 asks for a multiplier, and any other value gives
            // "Final Pick!". All three are drawn with the pick-message font at its coord.
            string message = iMessage == 1 ? "Pick Until You Find Credits" : iMessage == 2 ? "Pick Until You Find A Multiplier" : "Final Pick!";
            return PhantomSpriteFactory.CreateFontSprite(_pFont_PickMessageFont, _pCoordLoader.GetMidPoint(_COORDS_PickMessageFont), 0f, message, 1f);
        }

        public PhantomSprite GetWaterElectricTallyAEComp()
        {
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("PickemTallyAECompData").Clone() as AnimatingAEComposition, new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomRect GetElectricWaterButtonRect(int iSide)
        {
            // Side 0 is the first two-card clip rect, and any other side is the second.
            return iSide == 0 ? _pCoordLoader.GetRect(_COORDS_PickTwoClipRect1) : _pCoordLoader.GetRect(_COORDS_PickTwoClipRect2);
        }

        public PhantomSprite GetWaterWorksElectricCompanyIconSprite(int ID)
        {
            // ID 2 gives the Water Works icon and any other ID gives the Electric Company icon.
            // The texture name is used exactly as it is spelled in the atlas.
            PhantomTexture pTexture = ID == 2 ? GetPhantomTextureFromJSON("PickIconWaterWorks") : GetPhantomTextureFromJSON("PickIconElectricCompnay");
            return PhantomSpriteFactory.CreateTextureSprite(pTexture, new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomSample GetMoveFeaturePickemMusics(int iSampleID)
        {
            String pStrName = string.Empty;
            // Ids 0 to 3 select credit, multiplier, music end and music loop.
            switch (iSampleID)
            {
                case 0:
                    pStrName = "SND_Jackpot_Station_2_Picking_Bonus_Credit";
                    break;
                case 1:
                    pStrName = "SND_Jackpot_Station_2_Picking_Bonus_Multiplier";
                    break;
                case 2:
                    pStrName = "SND_Jackpot_Station_2_Picking_Bonus_Music_End";
                    break;
                case 3:
                    pStrName = "SND_Jackpot_Station_2_Picking_Bonus_Music_Loop";
                    break;
            }
            return GetPhantomSample(pStrName);
        }

        public PhantomRect GetBWPPButtonRects(int iButtonID)
        {
            // Button ids 0 to 3 read coords 151 to 154. Any larger id would reach into the
            // five-card clip rects that follow.
            return _pCoordLoader.GetRect(_COORDS_PickFourClipRect1 + iButtonID);
        }

        public PhantomSprite GetBWPPPickIcon(int iBonusID)
        {
            // Bonus 3 is Boardwalk and any other bonus is Park Place. The title getter below uses
            // the same test.
            PhantomTexture pTexture = iBonusID == 3 ? GetPhantomTextureFromJSON("PickIconBoardWalk") : GetPhantomTextureFromJSON("PickIconParkPlace");
            return PhantomSpriteFactory.CreateTextureSprite(pTexture, new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite GetBWPPIntroAnim()
        {
            // The four-card shuffle intro is cloned per call.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("CardFourShuffleAECompData").Clone() as AnimatingAEComposition,
                new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomSprite GetBWPPPickTitle(int iBonusID)
        {
            string pStrName = iBonusID == 3 ? "PickTitleBoardWalk" : "PickTitleParkPlace";
            PhantomSprite title = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON(pStrName), _pCoordLoader.GetMidPoint(_COORDS_PickTitle), 0f);
            return title;
        }

        public PhantomSprite GetBWPPPickMessage()
        {
            return PhantomSpriteFactory.CreateFontSprite(_pFont_PickMessageFont, _pCoordLoader.GetMidPoint(_COORDS_PickMessageFont), 0f, "Pick A Card", 1f);
        }

        public PhantomSample GetBWPPSample(int iSampleID)
        {
            String pStrName = string.Empty;
            // Only 0 (music end) and 1 (music loop) are mapped. They are the last two samples of
            // the move-feature set above.
            switch (iSampleID)
            {
                case 0:
                    pStrName = "SND_Jackpot_Station_2_Picking_Bonus_Music_End";
                    break;
                case 1:
                    pStrName = "SND_Jackpot_Station_2_Picking_Bonus_Music_Loop";
                    break;
            }
            return GetPhantomSample(pStrName);
        }

        public PhantomSample GetCardShuffleSound()
        {
            return GetPhantomSample("SND_Card_Shuffle");
        }

        public PhantomSprite GetAwardAllPrize(bool bPicked)
        {
            // SpinAward7 and its grey version are the award-all prize.
            // GetChanceCommChestFSPrizeName produces Award1 to Award6.
            PhantomTexture pTexture = bPicked ? GetPhantomTextureFromJSON("SpinAward7") : GetPhantomTextureFromJSON("SpinGreyAward7");
            return PhantomSpriteFactory.CreateTextureSprite(pTexture, new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomRect GetFourCornersButtonRect(int iButtonID)
        {
            // Button ids 0 to 4 read coords 155 to 159.
            return _pCoordLoader.GetRect(_COORDS_PickFiveClipRect1copy + iButtonID);
        }

        public PhantomSprite GetFourCornersPickTitle(int iBonusID)
        {
            String pStrName = string.Empty;
            // Bonus ids 5 to 8 select Go, Go To Jail, Free Parking and Just Visiting, for both the
            // title and the icon.
            switch (iBonusID)
            {
                case 5:
                    pStrName = "PickTitleGo";
                    break;
                case 6:
                    pStrName = "PickTitleGoToJail";
                    break;
                case 7:
                    pStrName = "PickTitleFreeParking";
                    break;
                case 8:
                    pStrName = "PickTitleJustVisiting";
                    break;
            }
            PhantomSprite title = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON(pStrName), _pCoordLoader.GetMidPoint(_COORDS_PickTitle), 0f);
            return title;
        }

        public PhantomSprite GetFourCornersPickMessage()
        {
            // The four-corners pick message is a fixed string in the pick-message font.
            return PhantomSpriteFactory.CreateFontSprite(_pFont_PickMessageFont, _pCoordLoader.GetMidPoint(_COORDS_PickMessageFont), 0f, "Pick A Multiplier", 1f);
        }

        public PhantomSprite GetFourCornersPickIcon(int iBonusID)
        {
            PhantomTexture pTexture = null;
            switch (iBonusID)
            {
                case 5:
                    pTexture = GetPhantomTextureFromJSON("PickIconGo");
                    break;
                case 6:
                    pTexture = GetPhantomTextureFromJSON("PickIconGoToJail");
                    break;
                case 7:
                    pTexture = GetPhantomTextureFromJSON("PickIconFreeParking");
                    break;
                case 8:
                    pTexture = GetPhantomTextureFromJSON("PickIconJustVisiting");
                    break;
            }
            return PhantomSpriteFactory.CreateTextureSprite(pTexture, new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomSprite GetFourCornersWheel()
        {
            // The wheel and its centre texture sit at separate coords, and GetFourCornersTally
            // returns the centre.
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("Wheel"), _pCoordLoader.GetMidPoint(_COORDS_Wheel), 0f);
        }

        public PhantomSprite GetFourCornersTally()
        {
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("WheelCenter"), _pCoordLoader.GetMidPoint(_COORDS_WheelCenter), 0f);
        }

        public PhantomSprite GetFourCornersWheelTab()
        {
            // The wheel tab composition is used without Clone(), unlike the cloned pick-screen
            // builders.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("WheelTabAECompData"), new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomSprite GetMultiGlow()
        {
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("MultiGlow"), _pCoordLoader.GetMidPoint(_COORDS_MultiGlow), 0f);
        }

        public PhantomSprite GetFourCornersTallyFontPartOne()
        {
            // Starts from the coloured multi-font with the card-width limit, then moves it to
            // MultiFontRect2. Part two below is the same except it uses MultiFontRect3.
            PhantomSprite pFontSprite = GetMultiFontColored();
            pFontSprite.SetMidPosition(_pCoordLoader.GetMidPoint(_COORDS_MultiFontRect2));
            // Both tally fonts start at fade level 0, so the caller decides when to change it.
            pFontSprite.SetFadeLevel(0f);
            return pFontSprite;
        }

        public PhantomSprite GetFourCornersTallyFontPartTwo()
        {
            PhantomSprite pFontSprite = GetMultiFontColored();
            pFontSprite.SetMidPosition(_pCoordLoader.GetMidPoint(_COORDS_MultiFontRect3));
            pFontSprite.SetFadeLevel(0f);
            return pFontSprite;
        }

        public PhantomSample GetWheelSpinSample()
        {
            // The spin cycle sample is cached on first use and the same instance is returned
            // afterwards.
            if (_pSample_WheelSpin == null)
            {
                _pSample_WheelSpin = GetPhantomSample("SND_Spin_Cycle");
            }
            return _pSample_WheelSpin;
        }

        public PhantomSample GetWheelSpinEndSample()
        {
            return GetPhantomSample("SND_WHEEL_SPIN_END");
        }

        public PhantomSample[] GetWheelSpinVoiceOvers()
        {
            PhantomSample[] sampleArray = new PhantomSample[2];
            sampleArray[0] = GetPhantomSample("SND_en_US_Round_And_Round_She_Goes");
            sampleArray[1] = GetPhantomSample("SND_en_US_Let_s_Spin_That_Wheel");
            return sampleArray;
        }

        public PhantomSprite GetCommChestMeterBackground()
        {
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("CommunityChestMeter"), _pCoordLoader.GetMidPoint(_COORDS_CommunityChestMeter), 0f);
        }

        public PhantomSprite GetMeterBackground()
        {
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("Meter"), new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomSprite GetCommChestMultiplierSprite(int iMulti)
        {
            // The empty composition is kept only for values other than 5, 10, 15, 20 and 30. In
            // every case the result is cloned before being wrapped.
            AnimatingAEComposition pComp = new AnimatingAEComposition();
            switch (iMulti)
            {
                case 5:
                    pComp = GetAeComposition("CommunityChestFiveXAECompData");
                    break;
                case 10:
                    pComp = GetAeComposition("CommunityChestTenXAECompData");
                    break;
                case 15:
                    pComp = GetAeComposition("CommunityChestFifteenXAECompData");
                    break;
                case 20:
                    pComp = GetAeComposition("CommunityChestTwentyXAECompData");
                    break;
                case 30:
                    pComp = GetAeComposition("CommunityChestThirtyXAECompData");
                    break;
            }
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(pComp.Clone() as AnimatingAEComposition, new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomSprite GetCommChestTextureMultiplier(int iMulti)
        {
            PhantomTexture texture;
            // The multipliers 5, 10, 15, 20 and 30 each have their own chest texture. Any other
            // value falls back to FiveChest, and all of them sit at the FiveChest coord.
            switch (iMulti)
            {
                case 5:
                    texture = GetPhantomTextureFromJSON("FiveChest");
                    break;
                case 10:
                    texture = GetPhantomTextureFromJSON("TenChest");
                    break;
                case 15:
                    texture = GetPhantomTextureFromJSON("FifteenChest");
                    break;
                case 20:
                    texture = GetPhantomTextureFromJSON("TwentyChest");
                    break;
                case 30:
                    texture = GetPhantomTextureFromJSON("ThirtyChest");
                    break;
                default:
                    texture = GetPhantomTextureFromJSON("FiveChest");
                    break;
            }
            return PhantomSpriteFactory.CreateTextureSprite(texture, _pCoordLoader.GetMidPoint(_COORDS_FiveChest), 0f);
        }

        public PhantomSprite GetCommChestFontSprite(int iIndex)
        {
            PhantomSprite commChestFontSprite = GetMultiFontColored();
            // Index 0 is placed at meter font 1, index 1 at meter font 2, and anything else at
            // SmallMultiFont4.
            commChestFontSprite.SetMidPosition(_pCoordLoader.GetMidPoint(iIndex == 0 ? _COORDS_CommunityMeterFont1 : (iIndex == 1 ? _COORDS_CommunityMeterFont2 : _COORDS_SmallMultiFont4)));
            // Every index first gets width 0.14648438. Indices above 1 then overwrite it with
            // 0.24414062.
            commChestFontSprite.SetDrawWithinWidth(0.14648438f);
            if (iIndex > 1)
            {
                commChestFontSprite.SetDrawWithinWidth(0.24414062f);
            }
            // Only index 2 is scaled to 0.6. Index 2 therefore ends with the wide width and scale
            // 0.6, while index 3 or more keeps the wide width at scale 0.37.
            if (iIndex == 2)
            {
                commChestFontSprite.SetScale(0.6f);
            }
            else
            {
                commChestFontSprite.SetScale(0.37f);
            }
            commChestFontSprite.SetFadeLevel(0f);
            return commChestFontSprite;
        }

        public PhantomSprite [][] GetBoardPanels()
        {
            // Set 0 holds the A panels and set 1 the B panels. Both are in the order right,
            // bottom, left, top, at the same four coords.
            PhantomSprite [][] spriteSetArray = new PhantomSprite[2][];
            spriteSetArray[0] = new PhantomSprite[4];
            spriteSetArray[0][0] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GameTilePanelRightA"),_pCoordLoader.GetMidPoint(_COORDS_GameTilePanelRight),0f);
            spriteSetArray[0][1] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GameTilePanelBottomA"),_pCoordLoader.GetMidPoint(_COORDS_GameTilePanelBottomA),0f);
            spriteSetArray[0][2] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GameTilePanelLeftA"), _pCoordLoader.GetMidPoint(_COORDS_GameTilePanelLeftA), 0f);
            spriteSetArray[0][3] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GameTilePanelTopA"), _pCoordLoader.GetMidPoint(_COORDS_GameTilePanelTopA), 0f);

            spriteSetArray[1] = new PhantomSprite[4];
            spriteSetArray[1][0] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GameTilePanelRightB"), _pCoordLoader.GetMidPoint(_COORDS_GameTilePanelRight), 0f);
            spriteSetArray[1][1] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GameTilePanelBottomB"), _pCoordLoader.GetMidPoint(_COORDS_GameTilePanelBottomA), 0f);
            spriteSetArray[1][2] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GameTilePanelLeftB"), _pCoordLoader.GetMidPoint(_COORDS_GameTilePanelLeftA), 0f);
            spriteSetArray[1][3] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GameTilePanelTopB"), _pCoordLoader.GetMidPoint(_COORDS_GameTilePanelTopA), 0f);

            return spriteSetArray;
        }

        public PhantomSprite GetRollMoveCard()
        {
            // The dice-roll card sits at its own coord, separate from the GBCard coord used by the
            // property cards.
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GBCardDiceRoll"), _pCoordLoader.GetMidPoint(_COORDS_GBCardDiceRoll), 0f);
        }

        public PhantomSprite GetMovementAmountFontSprite()
        {
            // Passing false gives a draw width of 1f instead of the card width, before the sprite
            // is moved to SmallMultiFont3.
            PhantomSprite font = GetMultiFontColored(false);
            font.SetMidPosition(_pCoordLoader.GetMidPoint(_COORDS_SmallMultiFont3));
            font.SetFadeLevel(0.0f);
            return font;
        }

        public PhantomSprite GetRollNumberFont()
        {
            // The green roll-number font starts with empty text and is set to fade level 0.
            PhantomSprite font = PhantomSpriteFactory.CreateFontSprite(_pFont_GreenCardFont, _pCoordLoader.GetMidPoint(_COORDS_GreenCardFontRect), 1f, string.Empty, 1f);
            font.SetFadeLevel(0f);
            return font;
        }

        public PhantomSprite GetTotalNumberOfFreeSpins()
        {
            // Same setup as the movement font, placed at MultiFontRect5.
            PhantomSprite font = GetMultiFontColored(false);
            font.SetMidPosition(_pCoordLoader.GetMidPoint(_COORDS_MultiFontRect5));
            font.SetFadeLevel(0.0f);
            return font;
        }

        public PhantomSprite GetFreeSpinsWonCard()
        {
            // The spins-awarded card uses the same GBCard coord as the property cards.
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GBCardSpinsAwarded"), _pCoordLoader.GetMidPoint(_COORDS_GBCard), 0f);
        }

        /// <summary>
        /// Positions 0 to 39 map to highlight coords 13 to 52, so position 0 is coord 13 and
        /// position 39 is coord 52.
        /// </summary>
        public Dictionary<int, PhantomPoint> GetSpotDictionary()
        {
            // Each position is added once with Add, so key i holds the midpoint of coord 13 + i.
            // For example, position 20 is the midpoint of coord 33.
            Dictionary<int, PhantomPoint> pDictionary_SpotPointsDictionary = new Dictionary<int, PhantomPoint>();
            for (int i = 0; i <= 39; i++)
            {
                pDictionary_SpotPointsDictionary.Add(i, _pCoordLoader.GetMidPoint(_COORDS_HighlightHorizontal1 + i));
            }
            return pDictionary_SpotPointsDictionary;
        }

        public PhantomRect[] GetSpotRects()
        {
            // The rect array uses the same index rule as the dictionary, so spotRects[i] and the
            // point for key i come from the same coord.
            PhantomRect[] spotRects = new PhantomRect[40];
            for (int i = 0; i <= 39; i++)
            {
                spotRects[i] = _pCoordLoader.GetRect(_COORDS_HighlightHorizontal1 + i);
            }
            return spotRects;
        }

        public Dictionary<int, PhantomPoint> GetTrainSpotDictionary()
        {
            Dictionary<int, PhantomPoint> trainSpotPointsDictionary = new Dictionary<int, PhantomPoint>();
            // The train path has 44 stops (coords 53 to 96), four more than the 40 board
            // positions, so its keys do not line up one to one with board positions.
            for (int i = 0; i <= 43; i++)
            {
                trainSpotPointsDictionary.Add(i, _pCoordLoader.GetMidPoint(_COORDS_GBTrainA1 + i));
            }
            return trainSpotPointsDictionary;
        }

        public PhantomSprite[] GetSpotHighlighterHorizontal()
        {
            PhantomSprite[] highlighterSprites = new PhantomSprite[4];
            for (int i = 0; i < 4; i++)
            {
                // Four copies of the same texture, one per train. Only their colour differs.
                highlighterSprites[i] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("HighlightHorizontal"), new PhantomPoint(0.5f, 0.5f), 0f);
            }
            // Index 0 to 3 use the same colour values, in the same order, as colorArray in
            // GetBoardAEComps. The corner and vertical highlighters below repeat them.
            highlighterSprites[0].SetColor(new PhantomColor(0.36470588f, 0.79607844f, 0.24705882f, 0f));
            highlighterSprites[1].SetColor(new PhantomColor(1f, 0.9098039f, 0.16078432f, 0f));
            highlighterSprites[2].SetColor(new PhantomColor(0.08627451f, 0.6666667f, 0.98039216f, 0f));
            highlighterSprites[3].SetColor(new PhantomColor(1f, 0.16470589f, 0.83137256f, 0f));
            return highlighterSprites;
        }

        public PhantomSprite[] GetSpotHighlighterVertical()
        {
            PhantomSprite[] highlighterSprites = new PhantomSprite[4];
            for (int i = 0; i < 4; i++)
            {
                highlighterSprites[i] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("HighlightVerticle"), new PhantomPoint(0.5f, 0.5f), 0f);
            }
            highlighterSprites[0].SetColor(new PhantomColor(0.36470588f, 0.79607844f, 0.24705882f, 0f));
            highlighterSprites[1].SetColor(new PhantomColor(1f, 0.9098039f, 0.16078432f, 0f));
            highlighterSprites[2].SetColor(new PhantomColor(0.08627451f, 0.6666667f, 0.98039216f, 0f));
            highlighterSprites[3].SetColor(new PhantomColor(1f, 0.16470589f, 0.83137256f, 0f));
            return highlighterSprites;
        }

        public PhantomSprite[] GetSpotCornerHighlighter()
        {
            PhantomSprite[] highlighterSprites = new PhantomSprite[4];
            for (int i = 0; i < 4; i++)
            {
                highlighterSprites[i] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("HighlightCorner"), new PhantomPoint(0.5f, 0.5f), 0f);
            }
            highlighterSprites[0].SetColor(new PhantomColor(0.36470588f, 0.79607844f, 0.24705882f, 0f));
            highlighterSprites[1].SetColor(new PhantomColor(1f, 0.9098039f, 0.16078432f, 0f));
            highlighterSprites[2].SetColor(new PhantomColor(0.08627451f, 0.6666667f, 0.98039216f, 0f));
            highlighterSprites[3].SetColor(new PhantomColor(1f, 0.16470589f, 0.83137256f, 0f));
            return highlighterSprites;
        }

        public PhantomSprite[] GetTrains()
        {
            PhantomSprite[] trains = new PhantomSprite[4];
            // Train textures A to D, at indices 0 to 3, all centred on the default point.
            trains[0] = PhantomSpriteFactory.CreateTextureSprite(
                GetPhantomTextureFromJSON("GBTrainA"),
                new PhantomPoint(0.5f, 0.5f), 0f);
            trains[1] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GBTrainB"),
                new PhantomPoint(0.5f, 0.5f),
                0f);
            trains[2] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GBTrainC"),
                new PhantomPoint(0.5f, 0.5f),
                0f);

            trains[3] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GBTrainD"),
                new PhantomPoint(0.5f, 0.5f),
                0f);
            return trains;
        }

        public PhantomSprite[] GetBoardIntros()
        {
            PhantomSprite[] boardIntroArray = new PhantomSprite[4];
            // The cached looping trains from GetMainGameTrains are reused, not new ones.
            PhantomSprite[] trains = GetMainGameTrains();
            // Only train A's transition gets 1f as its last factory argument. Trains B to D get
            // 0f.
            boardIntroArray[0] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("TrainATransitionGameBoardAECompData"),
                new PhantomPoint(0.5f, 0.5f), 1f);

            boardIntroArray[1] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("TrainBTransitionGameBoardAECompData"),
                new PhantomPoint(0.5f, 0.5f), 0f);

            boardIntroArray[2] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("TrainCTransitionGameBoardAECompData"),
                new PhantomPoint(0.5f, 0.5f), 0f);

            boardIntroArray[3] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("TrainDTransitionGameBoardAECompData"),
                new PhantomPoint(0.5f, 0.5f), 0f);
            // Layer 0 of intro i is replaced by train i, so the intro for train index 2 carries
            // the third cached train.
            for (int i = 0; i < boardIntroArray.Length; i++)
            {
                (boardIntroArray[i].GetAnimatingTileMap() as AnimatingAEComposition).ReplaceLayerWithPhantomSprite(0, trains[i]);
            }
            return boardIntroArray;
        }

        public PhantomSprite[] GetBoardIntrosFS()
        {
            PhantomSprite[] boardIntroArray = new PhantomSprite[4];
            // This also uses the cached trains, so the same sprite objects end up in both intro
            // sets.
            PhantomSprite[] trains = GetMainGameTrains();
            boardIntroArray[0] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("TrainATransitionPickemAECompData"),
                new PhantomPoint(0.5f, 0.5f), 0f);

            boardIntroArray[1] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("TrainBTransitionPickemAECompData"),
                new PhantomPoint(0.5f, 0.5f), 0f);

            boardIntroArray[2] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("TrainCTransitionPickemAECompData"),
                new PhantomPoint(0.5f, 0.5f), 0f);

            boardIntroArray[3] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("TrainDTransitionPickemAECompData"),
                new PhantomPoint(0.5f, 0.5f), 0f);
            // Layer 0 gets character i from GetCharacterPickemAEComp, so intro 0 carries ChooChoo
            // and intro 3 carries Dragon. Layer 1 gets the matching cached train.
            for (int i = 0; i < boardIntroArray.Length; i++)
            {
                (boardIntroArray[i].GetAnimatingTileMap() as AnimatingAEComposition).ReplaceLayerWithPhantomSprite(0, GetCharacterPickemAEComp(i));
                (boardIntroArray[i].GetAnimatingTileMap() as AnimatingAEComposition).ReplaceLayerWithPhantomSprite(1, trains[i]);
            }
            return boardIntroArray;
        }
        /// <summary>
        /// Builds one tile sprite for each of the 40 board positions. The excluded positions 35,
        /// 25, 15 and 5 are the corner tiles (Go To Jail, Free Parking, Just Visiting, Go).
        /// </summary>
        public PhantomSprite[] GetPropertyCards()
        {
            // The three lookups are made once per call and shared by all 40 tiles.
            PhantomSprite[] propertySpriteArray = new PhantomSprite[40];
            String[][] pStrArray = GetPropertyNames();
            Dictionary<int, PhantomColor> gameTileColorDictionary = GetGameTileColor();
            {
                AnimatingAEComposition comp;
                int i = 0;
                int textIndex = 0;
                for (int iIndex = 0; iIndex < propertySpriteArray.Length; iIndex++)
                {
                    if ((iIndex != 35) && (iIndex != 25) && (iIndex != 15)
                        && (iIndex != 5))
                    {
                        // Each non-corner tile gets a fresh clone, because its layers are about to
                        // be replaced.
                        comp = GetCopyOfGameTilesAEComp();
                        i = 0;
                        for (; i < pStrArray[iIndex].Length; i++)
                        {
                            // Railroads, Chance, Community Chest, utilities and Luxury Tax start
                            // their text at layer 5. Income Tax (position 9) starts at layer 7,
                            // and all others at layer 2. Examples: position 10 fills layers 5 and
                            // 6, position 9 fills layers 7 and 8, and position 6 fills layers 2, 3
                            // and 4.
                            textIndex = iIndex == 30 ||
                                iIndex == 20 ||
                                iIndex == 0 ||
                                iIndex == 10 ||
                                iIndex == 12 ||
                                iIndex == 27 ||
                                iIndex == 1 ||
                                iIndex == 7 ||
                                iIndex == 22 ||
                                iIndex == 38 ||
                                iIndex == 17 ||
                                iIndex == 33 ||
                                iIndex == 3 ? i + 5 :
                                iIndex == 9 ? i + 7 :
                                i + 2;
                            // Each word becomes its own grey font sprite.
                            comp.ReplaceLayerWithPhantomSprite(textIndex,
                                PhantomSpriteFactory.CreateFontSprite(_pFont_MultiGreyFont, new PhantomPoint(0.5f, 0.5f), 1f, pStrArray[iIndex][i],
                                _pCoordLoader.GetRect(_COORDS_ATTACH_MultiGreyFont1).w));
                        }
                        // Layer 9 gets the position graphic only for positions that have one.
                        // Position 12, for example, gets GameTilePositionGraphic2.
                        if (_pDictionary_GameTilePositionGraphic.ContainsKey(iIndex))
                        {
                            comp.ReplaceLayerWithPhantomSprite(9, PhantomSpriteFactory.CreateTextureSprite(_pDictionary_GameTilePositionGraphic[iIndex],
                                new PhantomPoint(0.5f, 0.5f), 1f));
                        }
                        // Tiles with a colour group get layer 1 tinted. Tiles without one jump the
                        // composition to frame 1 instead.
                        if (gameTileColorDictionary.ContainsKey(iIndex))
                        {
                            comp.SetColorForLayer(1, gameTileColorDictionary[iIndex]);
                        }
                        else
                        {
                            comp.SetCurrentFrame(1);
                        }
                        // Every non-corner tile is placed at the GameTilePosition6 midpoint.
                        propertySpriteArray[iIndex] = PhantomSpriteFactory.CreateAnimatingAECompSprite(comp, _pCoordLoader.GetMidPoint(_COORDS_GameTilePosition6), 0f);
                    }
                    else
                    {
                        // Corners skip the composition and draw their dictionary texture directly,
                        // at the GameTilePosition1 midpoint.
                        propertySpriteArray[iIndex] = PhantomSpriteFactory.CreateTextureSprite(_pDictionary_GameTilePositionGraphic[iIndex], _pCoordLoader.GetMidPoint(_COORDS_GameTilePosition1), 0f);
                    }
                }
            }
            return propertySpriteArray;
        }

        /// <summary>
        /// Index = board position from 0 to 39; for example, position 10 is Reading Railroad.
        /// The word count of each entry
        /// decides how many layers GetPropertyCards fills, so a tile must not have more words than
        /// its composition has text layers.
        /// </summary>
        private String[][] GetPropertyNames()
        {
            String[][] pStrArray = new String[40][];
            // Entries 5, 15, 25 and 35 (the corners) are never read by GetPropertyCards, because
            // those positions skip the text loop.
            pStrArray[0] = new String[] { "SHORT", "LINE" };
            pStrArray[1] = new String[] { "CHANCE" };
            pStrArray[2] = new String[] { "PARK", "PLACE" };
            pStrArray[3] = new String[] { "LUXURY", "TAX" };
            pStrArray[4] = new String[] { "BOARDWALK" };
            pStrArray[5] = new String[] { "GO" };
            pStrArray[6] = new String[] { "MEDITER-", "RANEAN", "AVENUE" };
            pStrArray[7] = new String[] { "COMMUNITY", "CHEST" };
            pStrArray[8] = new String[] { "BALTIC", "AVENUE" };
            pStrArray[9] = new String[] { "TAX", "INCOME" };
            pStrArray[10] = new String[] { "READING", "RAILROAD" };
            pStrArray[11] = new String[] { "ORIENTAL", "AVENUE" };
            pStrArray[12] = new String[] { "CHANCE" };
            pStrArray[13] = new String[] { "VERMONT", "AVENUE" };
            pStrArray[14] = new String[] { "CONNECTICUT", "AVENUE" };
            pStrArray[15] = new String[] { "JUST", "VISITING" };
            pStrArray[16] = new String[] { "ST. CHARLES", "PLACE" };
            pStrArray[17] = new String[] { "ELECTRIC", "COMPANY" };
            pStrArray[18] = new String[] { "STATES", "AVENUE" };
            pStrArray[19] = new String[] { "VIRGINIA", "AVENUE" };
            pStrArray[20] = new String[] { "PENNSYLVANIA", "RAILROAD" };
            pStrArray[21] = new String[] { "ST. JAMES", "PLACE" };
            pStrArray[22] = new String[] { "COMMUNITY", "CHEST" };
            pStrArray[23] = new String[] { "TENNESSEE", "AVENUE" };
            pStrArray[24] = new String[] { "NEW YORK", "AVENUE" };
            pStrArray[25] = new String[] { "FREE", "PARKING" };
            pStrArray[26] = new String[] { "KENTUCKY", "AVENUE" };
            pStrArray[27] = new String[] { "CHANCE" };
            pStrArray[28] = new String[] { "INDIANA", "AVENUE" };
            pStrArray[29] = new String[] { "ILLINOIS", "AVENUE" };
            pStrArray[30] = new String[] { "B & O", "RAILROAD" };
            pStrArray[31] = new String[] { "ATLANTIC", "AVENUE" };
            pStrArray[32] = new String[] { "VENTOR", "AVENUE" };
            pStrArray[33] = new String[] { "WATER", "WORKS" };
            pStrArray[34] = new String[] { "MARVIN", "GARDENS" };
            pStrArray[35] = new String[] { "GO", "TO", "JAIL" };
            pStrArray[36] = new String[] { "PACIFIC", "AVENUE" };
            pStrArray[37] = new String[] { "NORTH", "CAROLINA", "AVENUE" };
            pStrArray[38] = new String[] { "COMMUNITY", "CHEST" };
            pStrArray[39] = new String[] { "PENNSYLVANIA", "AVENUE" };
            return pStrArray;
        }

        private Dictionary<int, PhantomColor> GetGameTileColor()
        {
            Dictionary<int, PhantomColor> gameTileColorDictionary = new Dictionary<int, PhantomColor>();
            // Eight colour groups with alpha 0. Their index in this array is only a group id.
            PhantomColor[] colorSetArray = new PhantomColor[]
            {
                new PhantomColor(0.5882353f, 0.28235295f, 0.09411765f, 0.0f),
                new PhantomColor(0.7294118f, 0.89411765f, 0.9764706f, 0.0f),
                new PhantomColor(0.84705883f, 0.18431373f, 0.5568628f, 0.0f),
                new PhantomColor(0.9490196f, 0.5568628f, 0.0f, 0.0f),
                new PhantomColor(0.9019608f, 0.0f, 0.015686275f, 0.0f),
                new PhantomColor(0.88235295f, 0.92941177f, 0.0f, 0.0f),
                new PhantomColor(0.1764706f, 0.6627451f, 0.27450982f, 0.0f),
                new PhantomColor(0.0f, 0.40784314f, 0.70980394f, 0.0f)
            };
            // Groups have two or three positions. For example, 6 and 8 share colour 0, 11, 13 and
            // 14 share colour 1, and 2 and 4 share colour 7. Board positions with no entry here
            // take the frame-1 branch in GetPropertyCards.
            gameTileColorDictionary.Add(6, colorSetArray[0]);
            gameTileColorDictionary.Add(8, colorSetArray[0]);
            gameTileColorDictionary.Add(11, colorSetArray[1]);
            gameTileColorDictionary.Add(13, colorSetArray[1]);
            gameTileColorDictionary.Add(14, colorSetArray[1]);
            gameTileColorDictionary.Add(16, colorSetArray[2]);
            gameTileColorDictionary.Add(18, colorSetArray[2]);
            gameTileColorDictionary.Add(19, colorSetArray[2]);
            gameTileColorDictionary.Add(21, colorSetArray[3]);
            gameTileColorDictionary.Add(23, colorSetArray[3]);
            gameTileColorDictionary.Add(24, colorSetArray[3]);
            gameTileColorDictionary.Add(26, colorSetArray[4]);
            gameTileColorDictionary.Add(28, colorSetArray[4]);
            gameTileColorDictionary.Add(29, colorSetArray[4]);
            gameTileColorDictionary.Add(31, colorSetArray[5]);
            gameTileColorDictionary.Add(32, colorSetArray[5]);
            gameTileColorDictionary.Add(34, colorSetArray[5]);
            gameTileColorDictionary.Add(36, colorSetArray[6]);
            gameTileColorDictionary.Add(37, colorSetArray[6]);
            gameTileColorDictionary.Add(39, colorSetArray[6]);
            gameTileColorDictionary.Add(2, colorSetArray[7]);
            gameTileColorDictionary.Add(4, colorSetArray[7]);
            return gameTileColorDictionary;
        }

        private AnimatingAEComposition GetCopyOfGameTilesAEComp()
        {
            // GetPropertyCards calls this once per non-corner tile, so each tile has its own
            // composition.
            return GetAeComposition("GameTilesAECompData").Clone() as AnimatingAEComposition;
        }

        public PhantomSprite [] GetTrainGlows()
        {
            PhantomSprite[] glowSpriteArray = new PhantomSprite[4];
            // Glows 0 to 3 are green, yellow, blue and purple. They are created without Clone().
            glowSpriteArray[0] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("GreenTrainGlowAECompData"), new PhantomPoint(0.5f, 0.5f), 1f);
            glowSpriteArray[1] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("YellowTrainGlowAECompData"), new PhantomPoint(0.5f, 0.5f), 1f);
            glowSpriteArray[2] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("BlueTrainGlowAECompData"), new PhantomPoint(0.5f, 0.5f), 1f);
            glowSpriteArray[3] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("PurpleTrainGlowAECompData"), new PhantomPoint(0.5f, 0.5f), 1f);
            return glowSpriteArray;
        }

        public PhantomSprite GetMonopolyBoardCardPoof()
        {
            // The card reveal is cloned per call, so several reveals can play at once.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("CardRevealAECompData").Clone() as AnimatingAEComposition, new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomSample[] GetMonopolyBoardSamples()
        {
            PhantomSample[] sampleArray = new PhantomSample[5];
            sampleArray[0] = GetPhantomSample("SND_JackpotStation2_TrainTransistion");
            sampleArray[1] = GetPhantomSample("SND_space_move");
            sampleArray[2] = GetPhantomSample("SND_JackpotStation2_Chug_Music");
            return sampleArray;
        }

        public Dictionary<int,PhantomSample> GetPropertyNameDictionary()
        {
            // Key = board position. Positions of the same kind share one sample: 1, 12 and 27 use
            // PTPW_MM045, and 7, 22 and 38 use mm05.
            Dictionary<int, PhantomSample> propertyNameDictionary = new Dictionary<int, PhantomSample>();
            propertyNameDictionary.Add(0, GetPhantomSample("SND_en_US_PTPW_MM047"));
            propertyNameDictionary.Add(1, GetPhantomSample("SND_en_US_PTPW_MM045"));
            propertyNameDictionary.Add(2, GetPhantomSample("SND_en_US_mm169"));
            // mm126 to mm149 exist only because of the loop in InitAssetConfigs. Those
            // coord-derived bounds decide whether these lookups find a sample.
            propertyNameDictionary.Add(3, GetPhantomSample("SND_en_US_mm129"));
            propertyNameDictionary.Add(4, GetPhantomSample("SND_en_US_mm170"));
            propertyNameDictionary.Add(5, GetPhantomSample("SND_en_US_PTPW_MM051"));
            propertyNameDictionary.Add(6, GetPhantomSample("SND_en_US_mm130"));
            propertyNameDictionary.Add(7, GetPhantomSample("SND_en_US_mm05"));
            propertyNameDictionary.Add(8, GetPhantomSample("SND_en_US_mm131"));
            propertyNameDictionary.Add(9, GetPhantomSample("SND_en_US_mm126"));
            propertyNameDictionary.Add(10, GetPhantomSample("SND_en_US_PTPW_MM048"));
            propertyNameDictionary.Add(11, GetPhantomSample("SND_en_US_mm132"));
            propertyNameDictionary.Add(12, GetPhantomSample("SND_en_US_PTPW_MM045"));
            propertyNameDictionary.Add(13, GetPhantomSample("SND_en_US_mm133"));
            propertyNameDictionary.Add(14, GetPhantomSample("SND_en_US_mm134"));
            propertyNameDictionary.Add(15, GetPhantomSample("SND_en_US_mm127"));
            propertyNameDictionary.Add(16, GetPhantomSample("SND_en_US_mm135"));
            propertyNameDictionary.Add(17, GetPhantomSample("SND_en_US_PTPW_MM046"));
            propertyNameDictionary.Add(18, GetPhantomSample("SND_en_US_mm136"));
            propertyNameDictionary.Add(19, GetPhantomSample("SND_en_US_mm137"));
            propertyNameDictionary.Add(20, GetPhantomSample("SND_en_US_PTPW_MM049"));
            propertyNameDictionary.Add(21, GetPhantomSample("SND_en_US_mm138"));
            propertyNameDictionary.Add(22, GetPhantomSample("SND_en_US_mm05"));
            propertyNameDictionary.Add(23, GetPhantomSample("SND_en_US_mm139"));
            propertyNameDictionary.Add(24, GetPhantomSample("SND_en_US_mm140"));
            propertyNameDictionary.Add(25, GetPhantomSample("SND_en_US_mm064"));
            propertyNameDictionary.Add(26, GetPhantomSample("SND_en_US_mm141"));
            propertyNameDictionary.Add(27, GetPhantomSample("SND_en_US_PTPW_MM045"));
            propertyNameDictionary.Add(28, GetPhantomSample("SND_en_US_mm142"));
            propertyNameDictionary.Add(29, GetPhantomSample("SND_en_US_mm143"));
            propertyNameDictionary.Add(30, GetPhantomSample("SND_en_US_PTPW_MM050"));
            propertyNameDictionary.Add(31, GetPhantomSample("SND_en_US_mm144"));
            propertyNameDictionary.Add(32, GetPhantomSample("SND_en_US_mm145"));
            propertyNameDictionary.Add(33, GetPhantomSample("SND_en_US_TB_WATER_WORKS"));
            propertyNameDictionary.Add(34, GetPhantomSample("SND_en_US_mm146"));
            propertyNameDictionary.Add(35, GetPhantomSample("SND_en_US_mm128"));
            propertyNameDictionary.Add(36, GetPhantomSample("SND_en_US_mm147"));
            propertyNameDictionary.Add(37, GetPhantomSample("SND_en_US_mm148"));
            propertyNameDictionary.Add(38, GetPhantomSample("SND_en_US_mm05"));
            propertyNameDictionary.Add(39, GetPhantomSample("SND_en_US_mm149"));

            return propertyNameDictionary;
        }

        public Dictionary<int, PhantomSprite> GetPropertyCardDictionary()
        {
            Dictionary<int, PhantomTexture> propertyTextureDictionary = new Dictionary<int, PhantomTexture>();
            // Textures are added for keys 0 to 39 in order. The loop below counts through the
            // values with counter, so counter stands for the key each texture was added under.
            propertyTextureDictionary.Add(0, GetPhantomTextureFromJSON("GBTrainShortRR"));
            propertyTextureDictionary.Add(1, GetPhantomTextureFromJSON("GBCardChanceFeature"));
            propertyTextureDictionary.Add(2, GetPhantomTextureFromJSON("GBCardParkPlaceBonus"));
            propertyTextureDictionary.Add(3, GetPhantomTextureFromJSON("GBCardLuxuryTax"));
            propertyTextureDictionary.Add(4, GetPhantomTextureFromJSON("GBCardBoardWalkBonus"));
            propertyTextureDictionary.Add(5, GetPhantomTextureFromJSON("GBCardGo"));
            propertyTextureDictionary.Add(6, GetPhantomTextureFromJSON("GBCardMediterranean"));
            propertyTextureDictionary.Add(7, GetPhantomTextureFromJSON("GBCardCommunityChestFeature"));
            propertyTextureDictionary.Add(8, GetPhantomTextureFromJSON("GBCardBaltic"));
            propertyTextureDictionary.Add(9, GetPhantomTextureFromJSON("GBCardIncomeTax"));
            propertyTextureDictionary.Add(10, GetPhantomTextureFromJSON("GBTrainReadingRR"));
            propertyTextureDictionary.Add(11, GetPhantomTextureFromJSON("GBCardOriental"));
            propertyTextureDictionary.Add(12, GetPhantomTextureFromJSON("GBCardChanceFeature"));
            propertyTextureDictionary.Add(13, GetPhantomTextureFromJSON("GBCardVermont"));
            propertyTextureDictionary.Add(14, GetPhantomTextureFromJSON("GBCardConnecticut"));
            propertyTextureDictionary.Add(15, GetPhantomTextureFromJSON("GBCardVisiting"));
            propertyTextureDictionary.Add(16, GetPhantomTextureFromJSON("GBCardStCharles"));
            propertyTextureDictionary.Add(17, GetPhantomTextureFromJSON("GBCardElectricCompany"));
            propertyTextureDictionary.Add(18, GetPhantomTextureFromJSON("GBCardState"));
            propertyTextureDictionary.Add(19, GetPhantomTextureFromJSON("GBCardVirginia"));
            propertyTextureDictionary.Add(20, GetPhantomTextureFromJSON("GBTrainPennRR"));
            propertyTextureDictionary.Add(21, GetPhantomTextureFromJSON("GBCardStJame"));
            propertyTextureDictionary.Add(22, GetPhantomTextureFromJSON("GBCardCommunityChestFeature"));
            propertyTextureDictionary.Add(23, GetPhantomTextureFromJSON("GBCardTennessee"));
            propertyTextureDictionary.Add(24, GetPhantomTextureFromJSON("GBCardNewYork"));
            propertyTextureDictionary.Add(25, GetPhantomTextureFromJSON("GBCardFreeParking"));
            propertyTextureDictionary.Add(26, GetPhantomTextureFromJSON("GBCardKentucky"));
            propertyTextureDictionary.Add(27, GetPhantomTextureFromJSON("GBCardChanceFeature"));
            propertyTextureDictionary.Add(28, GetPhantomTextureFromJSON("GBCardIndiana"));
            propertyTextureDictionary.Add(29, GetPhantomTextureFromJSON("GBCardIllinois"));
            propertyTextureDictionary.Add(30, GetPhantomTextureFromJSON("GBTrainBORR"));
            propertyTextureDictionary.Add(31, GetPhantomTextureFromJSON("GBCardAtlantic"));
            propertyTextureDictionary.Add(32, GetPhantomTextureFromJSON("GBCardVentnor"));
            propertyTextureDictionary.Add(33, GetPhantomTextureFromJSON("GBCardWaterWork"));
            propertyTextureDictionary.Add(34, GetPhantomTextureFromJSON("GBCardMarvin"));
            propertyTextureDictionary.Add(35, GetPhantomTextureFromJSON("GBCardGoToJail"));
            propertyTextureDictionary.Add(36, GetPhantomTextureFromJSON("GBCardPacific"));
            propertyTextureDictionary.Add(37, GetPhantomTextureFromJSON("GBCardNCarolina"));
            propertyTextureDictionary.Add(38, GetPhantomTextureFromJSON("GBCardCommunityChestFeature"));
            propertyTextureDictionary.Add(39, GetPhantomTextureFromJSON("GBCardPennAve"));

            Dictionary<int, PhantomSprite> propertyCardSpriteDictionary = new Dictionary<int,PhantomSprite>();
            int counter = 0;
            int spot = 0;
            AnimatingAEComposition comp;
            foreach (PhantomTexture tex in propertyTextureDictionary.Values)
            {
                comp = GetCardAECompCopy();
                // The four railroads (0, 10, 20, 30) put their texture in layer 3. Other cards
                // built from a composition use layer 2.
                spot = counter == 20 ||
                    counter == 0 ||
                    counter == 10 ||
                    counter == 30 ? 3 : 2;

                // Chance, Community Chest, the utilities, the corners, and positions 2 and 4 skip
                // the composition. They become a plain texture sprite at the GBCard coord.
                if ((counter != 17) &&
                    (counter != 33) &&
                    (counter != 7) &&
                    (counter != 22) &&
                    (counter != 38) &&
                    (counter != 12) &&
                    (counter != 27) &&
                    (counter != 1) &&
                    (counter != 5) &&
                    (counter != 35) &&
                    (counter != 25) &&
                    (counter != 15) &&
                    (counter != 2) && 
                    (counter != 4))
                {
                    if (propertyTextureDictionary.ContainsKey(counter))
                        comp.ReplaceLayerWithPhantomSprite(spot, PhantomSpriteFactory.CreateTextureSprite(propertyTextureDictionary[counter], new PhantomPoint(0.5f, 0.5f), 1f));
                    // Railroad cards also get the GBCardTrain texture in layer 1.
                    if (spot == 3)
                    {
                        comp.ReplaceLayerWithPhantomSprite(1, PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("GBCardTrain"), new PhantomPoint(0.5f, 0.5f), 1f));
                    }

                    // Cards are keyed by board position and centred on the GBCard midpoint,
                    // whichever branch built them.
                    propertyCardSpriteDictionary.Add(counter, PhantomSpriteFactory.CreateAnimatingAECompSprite(comp, _pCoordLoader.GetMidPoint(_COORDS_GBCard), 0f));
                }
                else
                {
                    propertyCardSpriteDictionary.Add(counter, PhantomSpriteFactory.CreateTextureSprite(propertyTextureDictionary[counter], _pCoordLoader.GetMidPoint(_COORDS_GBCard), 0f));
                }
                counter++;
            }
            return propertyCardSpriteDictionary;
        }

        private AnimatingAEComposition GetCardAECompCopy()
        {
            // Each property card gets its own clone of the card composition.
            return GetAeComposition("GBCardCoordsAECompData").Clone() as AnimatingAEComposition;
        }

        public PhantomSample[] GetTrainChangeSamples()
        {
            PhantomSample[] soundArray = new PhantomSample[4];
            // Index 0 to 3 is Short Line, Reading, Pennsylvania and B&O, the same order as
            // GetFreeSpinsIntroVoiceOvers. The last key carries the doubled prefix it was
            // registered under.
            soundArray[0] = GetPhantomSample("SND_en_US_Now_On_The_Short_Line_Everybody_Grab_A_Seat");
            soundArray[1] = GetPhantomSample("SND_en_US_Now_Boarding_The_Reading_Railroad");
            soundArray[2] = GetPhantomSample("SND_en_US_Now_Changing_To_The_Pennsylvania");
            soundArray[3] = GetPhantomSample("SND_en_US_en_US_Switching_To_The_B_and_O_Railroad_I_Like_This_Train");
            return soundArray;
        }

        public PhantomSprite GetBoardGBCardInitialValFont()
        {
            // Starts from the grey multi-font with the card-width limit, then replaces that width
            // with the width of its own coord.
            PhantomSprite fontSprite = GetMultiFontGrey();
            fontSprite.SetMidPosition(_pCoordLoader.GetMidPoint(_COORDS_SmallMultiGreyFont1));
            fontSprite.SetDrawWithinWidth(_pCoordLoader.GetRect(_COORDS_SmallMultiGreyFont1).w);
            // The two grey card fonts are scaled to 0.6 and start at fade level 0.
            fontSprite.SetScale(0.6f);
            fontSprite.SetFadeLevel(0.0f);
            return fontSprite;
        }

        public PhantomSprite GetBoardGBCardBetPerLineFont()
        {
            PhantomSprite font = GetMultiFontGrey();
            font.SetMidPosition(_pCoordLoader.GetMidPoint(_COORDS_SmallMultiGreyFont2));
            font.SetDrawWithinWidth(_pCoordLoader.GetRect(_COORDS_SmallMultiGreyFont2).w);
            font.SetScale(0.6f);
            font.SetFadeLevel(0.0f);
            return font;
        }

        public PhantomSprite GetBoardGBCardTotalWinningsFont()
        {
            // Uses the coloured font without the card-width limit, then limits it to the width of
            // MultiFontRect4.
            PhantomSprite font = GetMultiFontColored(false);
            font.SetMidPosition(_pCoordLoader.GetMidPoint(_COORDS_MultiFontRect4));
            font.SetDrawWithinWidth(_pCoordLoader.GetRect(_COORDS_MultiFontRect4).w);
            font.SetFadeLevel(0.0f);
            return font;
        }

        public PhantomSprite GetFreeSpinBackground()
        {
            // Same FSReelPlate texture as the paychart background, scaled to 1.01 and centred.
            PhantomSprite background = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("FSReelPlate"), new PhantomPoint(0.5f, 0.5f), 0f);
            background.SetScale(1.01f);
            return background;
        }

        public PhantomSprite GetPersistentPrize(int iType, long iValue)
        {
            // Passing false asks for the coloured name, which ends in "AECompData", so the result
            // can be loaded as a composition.
            String pStrName = GetPrizeNameString(iType, iValue, false);
            // The prize is cloned, placed at the CPickThreeX coord, started now and scaled to
            // 1.25.
            PhantomSprite prize = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition(pStrName).Clone() as AnimatingAEComposition, _pCoordLoader.GetMidPoint(_COORDS_CPickThreeX), 0f);
            prize.QueueStartAnimation(PhantomUtil.PhantomGetTimeMS());
            prize.SetScale(1.25f);
            return prize;
        }

        public PhantomSprite[] GetAdditionalFSMeter()
        {
            PhantomSprite[] spriteArray = new PhantomSprite[3];
            // The three meter pieces are returned left, centre, right, each at its own coord.
            spriteArray[0] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("MeterLeft"), _pCoordLoader.GetMidPoint(_COORDS_MeterLeft), 0f);
            spriteArray[1] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("MeterCenter"), _pCoordLoader.GetMidPoint(_COORDS_MeterCenter), 0f);
            spriteArray[2] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("MeterRight"), _pCoordLoader.GetMidPoint(_COORDS_MeterRight), 0f);
            return spriteArray;
        }

        public PhantomSprite GetAdditionalFreeSpinsRemainingFont()
        {
            // Coloured font without the card-width limit, then limited to the width of
            // SmallMultiFont2 and set to fade level 0.
            PhantomSprite font = GetMultiFontColored(false);
            font.SetMidPosition(_pCoordLoader.GetMidPoint(_COORDS_SmallMultiFont2));
            font.SetDrawWithinWidth(_pCoordLoader.GetRect(_COORDS_SmallMultiFont2).w);
            font.SetFadeLevel(0.0f);
            return font;
        }

        public PhantomSprite GetFreeSpinsAtGraphic()
        {
            // The "at" graphic for extra free spins, placed at its own coord.
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("ExtraAt"), _pCoordLoader.GetMidPoint(_COORDS_ExtraAt), 0f);
        }

        /// <summary>
        /// Sprites 0 to 3 tint layers 1 to 12 fully in one train colour. Sprite 4 splits those
        /// layers into four groups of three: 12, 1 and 2 green, 3 to 5 yellow, 6 to 8 blue, and 9
        /// to 11 purple.
        /// </summary>
        public PhantomSprite [] GetBoardAEComps()
        {
            PhantomSprite[] spriteArray = new PhantomSprite[5];
            PhantomColor[] colorArray = new PhantomColor[]
            {
                new PhantomColor(0.36470588f, 0.79607844f, 0.24705882f, 0.0f),
                new PhantomColor(1f, 0.9098039f, 0.16078432f, 0.0f),
                new PhantomColor(0.08627451f, 0.6666667f, 0.98039216f, 0.0f),
                new PhantomColor(1f, 0.16470589f, 0.83137256f, 0.0f)
            };
            {
                AnimatingAEComposition comp;
                // Each of the five sprites gets its own clone of the board composition, so tinting
                // one does not touch another.
                for (int index = 0; index < spriteArray.Length; index++)
                {
                    comp = GetAeComposition("GameBoardCoordsAECompData").Clone() as AnimatingAEComposition;
                    if (index == 4)
                    {
                        comp.SetColorForLayer(12, colorArray[0]);
                        comp.SetColorForLayer(1, colorArray[0]);
                        comp.SetColorForLayer(2, colorArray[0]);
                        comp.SetColorForLayer(3, colorArray[1]);
                        comp.SetColorForLayer(4, colorArray[1]);
                        comp.SetColorForLayer(5, colorArray[1]);
                        comp.SetColorForLayer(6, colorArray[2]);
                        comp.SetColorForLayer(7, colorArray[2]);
                        comp.SetColorForLayer(8, colorArray[2]);
                        comp.SetColorForLayer(9, colorArray[3]);
                        comp.SetColorForLayer(10, colorArray[3]);
                        comp.SetColorForLayer(11, colorArray[3]);
                        spriteArray[4] = PhantomSpriteFactory.CreateAnimatingAECompSprite(comp, new PhantomPoint(0.5f, 0.5f), 0f);
                    }
                    else
                    {
                        for (int iLayer = 1; iLayer <= 12; iLayer++)
                        {
                            comp.SetColorForLayer(iLayer, colorArray[index]);
                        }
                        spriteArray[index] = PhantomSpriteFactory.CreateAnimatingAECompSprite(comp, new PhantomPoint(0.5f, 0.5f), 0f);
                    }
                }
            }
            return spriteArray;
        }

        public PhantomSprite GetMoooveAEComp()
        {
            // Each call builds a fresh clone of the moove composition.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("MoooveFeatureAECompData").Clone() as AnimatingAEComposition, new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite[] GetMooveCows()
        {
            PhantomSprite[] spriteArray = new PhantomSprite[3];
            // The cow composition is used without Clone().
            spriteArray[0] = PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("CowAECompData"), new PhantomPoint(0.5f, 0.5f), 0f);
            return spriteArray;
        }

        public PhantomSample GetMoooo()
        {
            return GetPhantomSample("SND_JackpotStation2_Mooove");
        }

        public PhantomSample[] GetFreeSpinsIntroVoiceOvers()
        {
            // The same railroad order as GetTrainChangeSamples: Short Line, Reading, Pennsylvania,
            // B&O.
            PhantomSample[] sampleArray = new PhantomSample[4];
            sampleArray[0] = GetPhantomSample("SND_en_US_Free_Spins_Awarded_Short_Line");
            sampleArray[1] = GetPhantomSample("SND_en_US_Free_Spins_Awarded_Reading");
            sampleArray[2] = GetPhantomSample("SND_en_US_Free_Spins_Awarded_Pennsylvania");
            sampleArray[3] = GetPhantomSample("SND_en_US_Free_Spins_Awarded_B_and_O");
            return sampleArray;
        }

        public PhantomSprite[] GetTallyScreens()
        {
            PhantomSprite[] spriteArray = new PhantomSprite[2];
            // Index 0 is the tally screen, scaled to 1.257. Index 1 is the back card at the
            // Reading Railroad tally coord, which GetFSTallyFont also uses.
            spriteArray[0] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("TallyScreen"), _pCoordLoader.GetMidPoint(_COORDS_TallyScreen), 0f);
            spriteArray[1] = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("TallyBackCard"), _pCoordLoader.GetMidPoint(_COORDS_ReadingRRTally), 0f);
            spriteArray[0].SetScale(1.257f);
            return spriteArray;
        }

        public PhantomSample GetPartyTrainLoopSample()
        {
            // The loop and end samples of the board bonus music are fetched on every call.
            return GetPhantomSample("SND_JackpotStation2_Bonus_Funk_Loop");
        }

        public PhantomSample GetPartyTrainEndSample()
        {
            return GetPhantomSample("SND_JackpotStation2_Bonus_Funk_End");
        }

        public PhantomSample GetAnotherRollSample()
        {
            return GetPhantomSample("SND_en_US_Another_Roll");
        }

        public PhantomSprite GetDiceForResult(int iResult, int iSide)
        {
            // The result must be 1 to 6, because it is used as an index after subtracting 1; 0 or
            // 7 makes the array access throw IndexOutOfRangeException. Side 0 is the left die and
            // any other side the right. Repeated calls return the same sprite instances.
            return iSide == 0 ? _pSprite_LeftDice[iResult - 1] : _pSprite_RightDice[iResult - 1];
        }

        public PhantomSprite GetRollDiceRise()
        {
            // The rise composition is used without Clone(), as is the glow below.
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(GetAeComposition("RollDiceButtonRiseAECompData"), new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomSprite GetRollDiceGlow()
        {
            AnimatingAEComposition glowComp = GetAeComposition("RollDiceButtonGlowAECompData");
            // Looping is set on the composition before it is wrapped.
            glowComp.SetLoopFlag(true);
            return PhantomSpriteFactory.CreateAnimatingAECompSprite(glowComp, new PhantomPoint(0.5f, 0.5f), 0f);
        }

        public PhantomRect GetRollDiceClickRect()
        {
            // Reads the GBCard rect and moves it down by its own height.
            PhantomRect rect = _pCoordLoader.GetRect(_COORDS_GBCard);
            // The new top equals the old bottom. For example, y 0.4 with h 0.2 becomes y 0.6 with
            // h still 0.2, so the click area sits just below the card.
            rect.y += rect.h;
            return rect;
        }

        public PhantomSample GetDiceRollSample()
        {
            return GetPhantomSample("SND_JackpotStation2_Roll_Dice");
        }

        public PhantomSample[] GetShortlineRollVoiceOvers()
        {
            // One-element arrays like this one keep the same array shape as the two-entry
            // first-roll and second-roll lists.
            PhantomSample[] sampleArray = new PhantomSample[1];
            sampleArray[0] = GetPhantomSample("SND_en_US_Now_Your_Short_Line_Bonus_Roll");
            return sampleArray;
        }

        public PhantomSample[] GetFirstRollVoiceOvers()
        {
            PhantomSample[] sampleArray = new PhantomSample[2];
            sampleArray[0] = GetPhantomSample("SND_en_US_Here_We_Go");
            sampleArray[1] = GetPhantomSample("SND_en_US_Let_s_Roll_The_Dice");
            return sampleArray;
        }

        public PhantomSample[] GetSecondRollVoiceOvers()
        {
            PhantomSample[] sampleArray = new PhantomSample[2];
            sampleArray[0] = GetPhantomSample("SND_en_US_Let_s_Roll_Them_Again");
            sampleArray[1] = GetPhantomSample("SND_en_US_Roll_Again");
            return sampleArray;
        }

        public PhantomSample[] GetKeepPickingSamples()
        {
            // Three keep-picking lines. Two keys differ only in case and spacing, and each refers
            // to its own registered sample.
            PhantomSample[] sampleArray = new PhantomSample[]
            {
                GetPhantomSample("SND_en_US_Keep_Picking_2"),
                GetPhantomSample("SND_en_US_KEEPPICKING_2"), 
                GetPhantomSample("SND_en_US_KEEPPICKING_3"),
            };
            return sampleArray;
        }

        public PhantomSample GetPickACardForAMulti()
        {
            return GetPhantomSample("SND_en_US_Pick_A_Card_For_A_Multiplier");
        }

        public PhantomSample GetPickACardSample()
        {
            return GetPhantomSample("SND_en_US_Pick_A_Card");
        }

        public PhantomSample GetPickACardForUtility(int iBonusId)
        {
            // Bonus 2 gets the find-a-multiplier line and any other bonus the find-credits line.
            // This matches GetWaterElectricBonusName, where ID 2 is Water Works.
            string pStrName = iBonusId == 2 ? "SND_en_US_Pick_A_Card_Until_You_Find_A_Multiplier" : "SND_en_US_Pick_A_Card_Until_You_Find_Credits";
            return GetPhantomSample(pStrName);
        }

        public PhantomSample[] GetPickAgainSamples()
        {
            PhantomSample[] sampleArray = new PhantomSample[1];
            sampleArray[0] = GetPhantomSample("SND_en_US_pick_idle_2");
            return sampleArray;
        }

        public PhantomSample GetFreeSpinsBangup()
        {
            return GetPhantomSample("SND_FS_BANGUP_LOOP");
        }

        public PhantomSample GetFreeSpinsStinger()
        {
            return GetPhantomSample("SND_FS_BANGUP_STINGER");
        }

        public PhantomSprite GetFSTallyFont()
        {
            // Coloured font without the card-width limit, placed at the Reading Railroad tally
            // coord and limited to that rect's width. Unlike the other font getters, it sets no
            // fade level.
            PhantomSprite font = GetMultiFontColored(false);
            PhantomPoint pPoint = _pCoordLoader.GetMidPoint(_COORDS_ReadingRRTally);
            font.SetMidPosition(pPoint);
            font.SetDrawWithinWidth(_pCoordLoader.GetRect(_COORDS_ReadingRRTally).w);
            return font;
        }

        public PhantomSprite GetCommChanceFSPickPrize(int iType, long iValue, bool bPicked)
        {
            // Here the flag means picked, so true gives the coloured texture. That is the opposite
            // sense to the grey flag of GetPrizeNameString.
            String pStrName = GetChanceCommChestFSPrizeName(iType, iValue, bPicked);
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON(pStrName), new PhantomPoint(0.5f, 0.5f), 1f);
        }

        private String GetChanceCommChestFSPrizeName(int iType, long iValue, bool bPicked)
        {
            String pStrName = string.Empty;
            String greyString = bPicked ? string.Empty : "Grey";
            switch (iType)
            {
                // Types 3 and 6 turn values 3 to 6 into Award1 to Award4. Type 7 is Award5 and
                // type 8 is Award6. For example, type 6 with value 5, unpicked, gives
                // SpinGreyAward3.
                case 3:
                case 6:
                    switch (iValue)
                    {
                        case 3L:
                            pStrName = "Spin" + greyString + "Award1";
                            break;
                        case 4L:
                            pStrName = "Spin" + greyString + "Award2";
                            break;
                        case 5L:
                            pStrName = "Spin" + greyString + "Award3";
                            break;
                        case 6L:
                            pStrName = "Spin" + greyString + "Award4";
                            break;
                    }
                    break;
                case 7:
                    pStrName = "Spin" + greyString + "Award5";
                    break;
                case 8:
                    pStrName = "Spin" + greyString + "Award6";
                    break;
            }
            return pStrName;
        }

        public PhantomSprite GetLogo()
        {
            // The logo sits at the PartyTrainLogo coord, with 1f as the last factory argument.
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON("PartyTrainLogo"), _pCoordLoader.GetMidPoint(_COORDS_PartyTrainLogo), 1f);
        }

        public PhantomSample[] GetChanceVoiceOvers()
        {
            PhantomSample[] sampleArray = new PhantomSample[2];
            // Two Chance voice-overs in a fixed order. The caller chooses which index to play.
            sampleArray[0] = GetPhantomSample("SND_en_US_How_Many_Wilds_Will_You_Get");
            sampleArray[1] = GetPhantomSample("SND_en_US_Here_Come_The_Wilds");
            return sampleArray;
        }

        /// <summary>
        /// Bonus ID 11 is Chance. Every other ID is Community Chest.
        /// </summary>
        public PhantomSprite GetQuestionMarkPickIcon(int iBonusId)
        {
            string pStrName = iBonusId == 11 ? "PickIconChance" : "PickIconCommunityChest";
            return PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON(pStrName), new PhantomPoint(0.5f, 0.5f), 1f);
        }

        public PhantomSprite GetChanceCommChestPickTitle(int iBonusId)
        {
            // Same rule as the icon: 11 gives the Chance title and any other ID the Community
            // Chest title. Texture names are used exactly as they are spelled in the atlas.
            string pStrName = iBonusId == 11 ? "PickTitleChance" : "PickTtileCommunityChest";
            PhantomSprite title = PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON(pStrName), _pCoordLoader.GetMidPoint(_COORDS_PickTitle), 0f);
            return title;
        }

        public PhantomSprite GetMultiFontColored(bool bDrawWithinWidth = true)
        {
            // With the default true, the text is limited to the width of the CardWidth rect. With
            // false it gets 1f. Several getters then set their own position, width, scale and fade
            // on the result.
            PhantomSprite pFontSprite = PhantomSpriteFactory.CreateFontSprite(_pFont_MultiFont, new PhantomPoint(0.5f, 0.5f), 1f, string.Empty, bDrawWithinWidth ? _pCoordLoader.GetRect(_COORDS_CardWidth).w : 1f);
            return pFontSprite;
        }

        public PhantomSprite GetMultiFontGrey(bool bDrawWithinWidth = true)
        {
            // The grey version follows the same width rule, using the grey multi-font.
            PhantomSprite pFontSprite = PhantomSpriteFactory.CreateFontSprite(_pFont_MultiGreyFont, new PhantomPoint(0.5f, 0.5f), 1f, string.Empty, bDrawWithinWidth ? _pCoordLoader.GetRect(_COORDS_CardWidth).w : 1f);
            return pFontSprite;
        }

        private PhantomSprite GetBlackFont()
        {
            // Uses the small multi-font with a draw width of 1f and empty text.
            PhantomSprite pFontSprite = PhantomSpriteFactory.CreateFontSprite(_pFont_SmallMultiFont, new PhantomPoint(0.5f, 0.5f), 1f, string.Empty, 1f);
            return pFontSprite;
        }
    }
}
