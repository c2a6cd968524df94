/*
 * Declares and fills the asset handles for a reel slot game with cash-bill symbols, a base-game
 * wheel, a bonus wheel and a free-spin pick feature: compositions, textures, tile maps, audio
 * samples, particle systems, fonts and prebuilt sprites. InitAssetConfigs registers every file by
 * name on one AssetConfig. InitializeAssets later fetches the same names back, stores them in the
 * public fields and builds sprites from them, often by cloning one loaded template per slot. Cash
 * arrays share one index layout: slots 0 to 4 hold the 20, 50, 100, 200 and 500 assets, slot 5
 * holds an empty placeholder or stays null, slot 6 holds 30 and slot 7 holds 1000.
 */
using System.Collections.Generic;
using System.Linq;

namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyBigMoneyReel
{
    /// <summary>
    /// Extends AssetMap by overriding three members. InitAssetConfigs adds one AssetConfig to the
    /// inherited assetConfigs list. InitializeAssets turns the loaded files into the fields below.
    /// GetPhantomSample sets a flag on every sample it returns. Fields without an initializer, such
    /// as the single compositions, textures and samples, stay null until InitializeAssets assigns
    /// them. Arrays declared with a size exist from construction, but their slots are null until
    /// then.
    /// </summary>
    public class MonopolyBigMoneyReelAssetMap : AssetMap
    {
        /// <summary>
        /// Does no work beyond handing the atlas to the base class. In C#, this class's field
        /// initializers run before the base constructor body. So every sized array and every
        /// placeholder PhantomSprite declared with an initializer already exists by the time any
        /// base code runs, while fields without initializers are still null.
        /// </summary>
        public MonopolyBigMoneyReelAssetMap (Atlas atlas) : base(atlas) {}

		/// <summary>
		/// Frame rate passed to every AnimatingTileMap built in InitializeAssets, 41 in all: 20
		/// base-game symbols and 21 free-spin symbols. Each of them gets a one-name string array
		/// and null as its second tile map. All symbol tile maps therefore share this rate, and
		/// changing it changes all of them together.
		/// </summary>
		private const float fStandard_Anim_FPS = 16.00f;

		/// <summary>
		/// Drives the per-denomination array sizes and loop bounds. Base-game cash arrays use
		/// CASH_DENOMS - 2, here 6 slots (0 to 5), while free-spin and pick arrays use all 8. Many
		/// writes use fixed indices such as [6] and [7]. Lowering the value below 8 makes those
		/// writes throw IndexOutOfRangeException. Raising it makes the sprite loop in
		/// InitializeAssets read past the eight-slot help-page and pay-chart arrays.
		/// </summary>
		private const int CASH_DENOMS = 8; //we declare this seperately so that we don't have to do a GetCount() every time we want to use it

        #region Asset Declarations

        // Coords, Paytable, Fonts and Paylines
        public CoordLoader							pCoordLoader_MonopolyBigMoneyReel;
		/// <summary>
		/// Read from the second of the three text assets registered at the end of InitAssetConfigs,
		/// with both boolean arguments of GetMathLoader passed as false. It is the only field built
		/// from that file.
		/// </summary>
		public MathLoader               			pMathLoader_MonopolyBigMoneyReel;

		// Points
        public PhantomPoint	pPoint_CENTER = new PhantomPoint(0.5f,0.5f);

        // AECompositions
		public AnimatingAEComposition[]             pAEComps_BG_Cash_Symbols = new AnimatingAEComposition[CASH_DENOMS - 2];
		/// <summary>
		/// Uses all eight slots of the shared denomination layout. Slots 0 to 4 come from the
		/// FG_Sym 20 to 500 compositions, slot 5 is a bare new composition, slot 6 is the 30
		/// composition and slot 7 the 1000 one. The base-game array declared just above has six
		/// slots and ends at the placeholder in slot 5.
		/// </summary>
		public AnimatingAEComposition[]             pAEComps_FS_Cash_Symbols = new AnimatingAEComposition[CASH_DENOMS];
        /// <summary>
        /// Set to loop in InitializeAssets after its layer 0 is replaced with a particle sprite,
        /// and only then wrapped by pSprite_Anticipation. The free-spin anticipation composition
        /// further down gets the same treatment. Each of the two particle sprites is built from its
        /// own Clone() call on pParticle_Anticipation.
        /// </summary>
        public AnimatingAEComposition								pAEComp_Anticipation_AECompData;
        public AnimatingAEComposition								pAEComp_BG_Bkg_AECompData;
        /// <summary>
        /// Five outro compositions, fetched one by one under names ending in 1 to 5. They are kept
        /// as separate fields and are not cloned or wrapped in sprites in this class.
        /// </summary>
        public AnimatingAEComposition								pAEComp_BG_MoneyCollect_Outro1_AECompData;
        public AnimatingAEComposition								pAEComp_BG_MoneyCollect_Outro2_AECompData;
        public AnimatingAEComposition								pAEComp_BG_MoneyCollect_Outro3_AECompData;
        public AnimatingAEComposition								pAEComp_BG_MoneyCollect_Outro4_AECompData;
        public AnimatingAEComposition								pAEComp_BG_MoneyCollect_Outro5_AECompData;
        public AnimatingAEComposition								pAEComp_BG_Wheel_Bkg_AECompData;
        public AnimatingAEComposition								pAEComp_BG_Wheel_Indicator_AECompData;
        /// <summary>
        /// Template for the two wheel multiplier sprites. InitializeAssets replaces its layers 1
        /// and 2 on each of two passes and clones it right after each replacement. Once loading
        /// ends, the template itself still carries the font and sparkle sprites from the second
        /// pass (index 1).
        /// </summary>
        public AnimatingAEComposition								pAEComp_BG_Wheel_MoneyMulti_AECompData;
		/// <summary>
		/// Small wheel symbols come in two five-slot sets. The static set is fetched under names of
		/// the form BG_Wheel_Sym_X and the animated set under BG_Wheel_SymX, except that slot 0 of
		/// both is fetched with the same name. Each slot is cloned twice into the ten-slot wheel
		/// sprite arrays, at i and at i + 5.
		/// </summary>
		public AnimatingAEComposition[]								pAEComps_BG_Wheel_Symbols_Small = new AnimatingAEComposition[5];
		public AnimatingAEComposition[]								pAEComps_BG_Wheel_Symbols_Small_Anim = new AnimatingAEComposition[5];
		/// <summary>
		/// Three large wheel symbols and their top layers, paired by index; the same three asset
		/// names in the same order fill both arrays. In InitializeAssets each large composition is
		/// also looped, clipped to rect 79, tinted per index and given a particle sprite on layer
		/// 5.
		/// </summary>
		public AnimatingAEComposition[]								pAEComps_BG_Wheel_Symbols_Large = new AnimatingAEComposition[3];
		public AnimatingAEComposition[]								pAEComps_BG_Wheel_Symbols_Large_Tops = new AnimatingAEComposition[3];
		/// <summary>
		/// Eight help pages fetched from Help_Page1 to Help_Page8 into slots 0 to 7. The sprite
		/// loop wraps one per pass to fill pSprites_PayCharts, which has the same eight slots.
		/// </summary>
		public AnimatingAEComposition[]								pAEComps_HelpPages = new AnimatingAEComposition[8];
        public AnimatingAEComposition								pAEComp_Bonus_Award_Collect2x_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Award_PickAHand_AECompData;
        /// <summary>
        /// Filled from the asset whose name contains PinkGlow, while the Grey field on the next
        /// line is filled from the one named only Glow. Lookups go by those exact strings, so the
        /// field names alone do not tell which file each field holds.
        /// </summary>
        public AnimatingAEComposition								pAEComp_Bonus_Award_Collect_X2_Glow_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Award_Collect_X2_Grey_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Award_Spin_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Bkg_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Wheel_Bkg_AECompData;
        /// <summary>
        /// Bonus wheel symbols. The four 2x and 3x idle and win compositions are set to loop as
        /// soon as they are fetched: the first through SetLoops and the other three through
        /// SetLoopFlag. The A and plain B symbols are left as loaded.
        /// </summary>
        public AnimatingAEComposition								pAEComp_Bonus_Wheel_Sym_A_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Wheel_Sym_B2xIdle_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Wheel_Sym_B2xWin_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Wheel_Sym_B3xIdle_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Wheel_Sym_B3xWin_AECompData;
        public AnimatingAEComposition								pAEComp_Bonus_Wheel_Sym_B_AECompData;
        /// <summary>
        /// Free-spin background, pick-tile and wheel compositions. The pick intro, pick idle and GO
        /// compositions are templates, cloned once per tile or per landed symbol. The picked
        /// composition is cloned once for the pick-tiles outro sprite.
        /// </summary>
        public AnimatingAEComposition								pAEComp_FG_Bkg_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Pick_Intro_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Pickem_Idle_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Pickem_Picked_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Sym_Go_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Wheel_Bkg_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Wheel_Indicator_AECompData;
		/// <summary>
		/// Seven free-spin wheel compositions built from three loaded files. Slots 0, 2 and 4 are
		/// fetched; slot 1 is a clone of 0, slot 3 a clone of 2, and slots 5 and 6 are clones of 4.
		/// Every slot then gets its own texture sprite on layer 1 through SetFGWheelSprite.
		/// </summary>
		public AnimatingAEComposition[]								pAEComps_FG_Wheel = new AnimatingAEComposition[7];
        public AnimatingAEComposition								pAEComp_Help_Page1_AECompData;
        public AnimatingAEComposition								pAEComp_Help_Page2_AECompData;
        public AnimatingAEComposition								pAEComp_Help_Page3_AECompData;
        public AnimatingAEComposition								pAEComp_Help_Page4_AECompData;
        public AnimatingAEComposition								pAEComp_Help_Page5_AECompData;
        public AnimatingAEComposition								pAEComp_Help_Page6_AECompData;
        public AnimatingAEComposition								pAEComp_Help_Page7_AECompData;
        public AnimatingAEComposition								pAEComp_Help_Page8_AECompData;
        /// <summary>
        /// Base-game and free-spin money symbol templates and their hit versions. None is drawn
        /// directly: InitializeAssets clones each one 20 times into the matching five-by-four
        /// sprite grid.
        /// </summary>
        public AnimatingAEComposition								pAEComp_Sym_Money_AECompData;
        public AnimatingAEComposition								pAEComp_Sym_Money_Hit_AECompData;
		public AnimatingAEComposition                               pAEComp_FG_Sym_Money_AECompData;
		public AnimatingAEComposition                               pAEComp_FG_Sym_Money_Hit_AECompData;
		/// <summary>
		/// Pay box template, cloned 20 times into pSprites_BG_Payboxes. The free-spin pay box
		/// further down is cloned 20 times into pSprites_FG_Payboxes in the same loop.
		/// </summary>
		public AnimatingAEComposition								pAEComp_Sym_PayBox_AECompData;
		public AnimatingAEComposition                               pAEComp_BG_Sym_20_AECompData;
		public AnimatingAEComposition                               pAEComp_BG_Sym_50_AECompData;
		public AnimatingAEComposition                               pAEComp_BG_Sym_100_AECompData;
		public AnimatingAEComposition                               pAEComp_BG_Sym_200_AECompData;
		public AnimatingAEComposition                               pAEComp_BG_Sym_500_AECompData;
		public AnimatingAEComposition								pAEComp_FS_Sym_20_AECompData;
		public AnimatingAEComposition								pAEComp_FS_Sym_30_AECompData;
		public AnimatingAEComposition								pAEComp_FS_Sym_50_AECompData;
		public AnimatingAEComposition								pAEComp_FS_Sym_100_AECompData;
		public AnimatingAEComposition								pAEComp_FS_Sym_200_AECompData;
		public AnimatingAEComposition								pAEComp_FS_Sym_500_AECompData;
		public AnimatingAEComposition								pAEComp_FS_Sym_1000_AECompData;
        /// <summary>
        /// The two spin compositions are cloned into pSprites_BG_Wheel slots 0 and 1. The large one
        /// is wrapped directly without a clone. All three sprites are centred on rect 38.
        /// </summary>
        public AnimatingAEComposition								pAEComp_BG_Wheel_Spin_AECompData;
        public AnimatingAEComposition								pAEComp_BG_Wheel_Spin2_AECompData;
        public AnimatingAEComposition								pAEComp_BG_Wheel_SpinLarge_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Sym_PayBox_AECompData;
        /// <summary>
        /// Cloned once for pSprite_BigWin_Left, which sits at the centre of rect 77 together with
        /// the big-win rays.
        /// </summary>
        public AnimatingAEComposition								pAEComp_BG_BigWinMeter_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Intro_AECompData;
        /// <summary>
        /// In InitializeAssets its layers 4 and 5 are replaced with the left and right throw
        /// particle sprites, and its attached layers are set to animate simultaneously. Only after
        /// that does pSprite_MakeItRain_MrM wrap the composition itself.
        /// </summary>
        public AnimatingAEComposition								pAEComp_BG_MakeItRain_MrM_AECompData;
        /// <summary>
        /// Fetched under the name BG_PressToSpin_AECompData. The sprite built from it wraps a
        /// clone, so this field stays a separate template.
        /// </summary>
        public AnimatingAEComposition								pAEComp_PressToSpin;
        /// <summary>
        /// Set to loop with SetLoops right after it is fetched. The retrigger intro on the next
        /// line is left as loaded.
        /// </summary>
        public AnimatingAEComposition								pAEComp_FG_Retrigger_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Retrigger_Intro_AECompData;
        /// <summary>
        /// Wrapped without a clone by pSprite_PickemBanner. Its looping is switched on afterwards
        /// through the sprite's GetAEComp() rather than through this field.
        /// </summary>
        public AnimatingAEComposition								pAEComp_FG_Pickem_Banner_AECompData;
        public AnimatingAEComposition								pAEComp_FG_Anticipation_AECompData;
        /// <summary>
        /// Press-to-spin compositions for the base-game wheel. The idle one is set to loop when
        /// fetched, and both are wrapped directly, without clones, at the centre point.
        /// </summary>
        public AnimatingAEComposition								pAEComp_BG_Wheel_PressToSpin_AECompData;
        public AnimatingAEComposition                               pAEComp_BG_Wheel_PressToSpin_Idle_AECompData;
        /// <summary>
        /// Seven bonus character animations, fetched one by one. Two of their asset names are
        /// spelled differently from the other five. The same spelling is used where they are
        /// registered in InitAssetConfigs and where they are fetched, so a rename has to change
        /// both places.
        /// </summary>
        public AnimatingAEComposition								pAEComp_Bonus_MrM_Idle;
        public AnimatingAEComposition								pAEComp_Bonus_MrM_Idle2;
        public AnimatingAEComposition								pAEComp_Bonus_MrM_LeftHand;
        public AnimatingAEComposition								pAEComp_Bonus_MrM_LeftBothHands;
        public AnimatingAEComposition								pAEComp_Bonus_MrM_RightHand;
        public AnimatingAEComposition								pAEComp_Bonus_MrM_RightBothHands;
        public AnimatingAEComposition								pAEComp_Bonus_Intro;

        // Phantom Textures
        public PhantomTexture[]												pTexture_FG_Wheel_Numbers;
        /// <summary>
        /// Single textures, each read by name with GetPhantomTextureFromJSON. Some are shared: the
        /// wheel curve texture backs both curve sprites, the left one flipped horizontally. The
        /// money glow texture backs all five pSprites_MoneyGlow entries.
        /// </summary>
        public PhantomTexture												pTexture_WheelOverlay;
        public PhantomTexture												pTexture_WheelCurve;
        public PhantomTexture												pTexture_BigWinRays;
        public PhantomTexture												pTexture_BonusSymbolGlow;
        public PhantomTexture												pTexture_Bonus_Info_Spin_Glow;
        public PhantomTexture												pTexture_Bonus_Info_Collect_Glow;
        public PhantomTexture												pTexture_Bonus_Info_Collect;
        public PhantomTexture												pTexture_GoSpace;
        public PhantomTexture												pTexture_PayBox;
        public PhantomTexture												pTexture_BaseReelBkg;
        public PhantomTexture                                               pTexture_MoneyGlow;
        /// <summary>
        /// Full-colour cash textures for the seven real denominations. Each one backs 44 sprites:
        /// 20 in each of pSprites_CashSprites1 and pSprites_CashSprites2 (five by four per
        /// denomination), plus four in pSprites_PickemCash.
        /// </summary>
        public PhantomTexture                                               pTexture_Cash_20;
        public PhantomTexture                                               pTexture_Cash_30;
        public PhantomTexture                                               pTexture_Cash_50;
        public PhantomTexture                                               pTexture_Cash_100;
        public PhantomTexture                                               pTexture_Cash_200;
        public PhantomTexture                                               pTexture_Cash_500;
		public PhantomTexture                                               pTexture_Cash_1000;
		/// <summary>
		/// Grey pick-feature textures, one per real denomination. Each is used by exactly one
		/// pSprites_PickemCash_Grey entry at its index in the shared layout, for example 20 at 0,
		/// 30 at 6 and 1000 at 7.
		/// </summary>
		public PhantomTexture                                               pTexture_Cash_20_Grey;
		public PhantomTexture                                               pTexture_Cash_30_Grey;
		public PhantomTexture                                               pTexture_Cash_50_Grey;
		public PhantomTexture                                               pTexture_Cash_100_Grey;
		public PhantomTexture                                               pTexture_Cash_200_Grey;
		public PhantomTexture                                               pTexture_Cash_500_Grey;
		public PhantomTexture                                               pTexture_Cash_1000_Grey;
		/// <summary>
		/// Collection textures exist only for 20, 50, 100, 200 and 500, so pSprites_StraightCash
		/// gets real sprites in slots 0 to 4 only. Every one of those sprites is scaled to 0.8455.
		/// </summary>
		public PhantomTexture                                               pTexture_Cash_20_Collect;
		public PhantomTexture                                               pTexture_Cash_50_Collect;
      public PhantomTexture                                               pTexture_Cash_100_Collect;
		public PhantomTexture                                               pTexture_Cash_200_Collect;
		public PhantomTexture                                               pTexture_Cash_500_Collect;
		public PhantomTexture                                               pTexture_Bonus_Info_Spin_Grey;
		public PhantomTexture                                               pTexture_Bonus_Info_Collect_Grey;
		/// <summary>
		/// Word textures for the free-spin info line. Each becomes one texture sprite centred on
		/// its own rect, from 46 to 51.
		/// </summary>
		public PhantomTexture                                               pTexture_InfoText_More;
		public PhantomTexture                                               pTexture_InfoText_FreeSpin;
		public PhantomTexture                                               pTexture_InfoText_S;
		public PhantomTexture                                               pTexture_InfoText_With;
		public PhantomTexture                                               pTexture_InfoText_GO;
		public PhantomTexture                                               pTexture_InfoText_Last;
		public AnimatingTileMap[]					                        pAnimTileMap_MainStaticSymbols;
		/// <summary>
		/// Symbol tile map arrays are allocated in InitializeAssets rather than here, so they are
		/// null until it runs. The free-spin array has 21 slots, one more than the base-game array,
		/// for the bonus symbol at index 20.
		/// </summary>
		public AnimatingTileMap[]					                        pAnimTileMap_FreeStaticSymbols;
		/// <summary>
		/// These cash and wheel arrays are declared as AnimatingTileMap[] but filled with new
		/// AnimatingAEComposition objects. Each slot therefore holds an empty composition, not a
		/// tile map read from a file.
		/// </summary>
		public AnimatingTileMap[]					                        pAnimTileMap_MainCashStaticSymbols;
		public AnimatingTileMap[]					                        pAnimTileMap_FreeCashStaticSymbols;
		public AnimatingTileMap[]					                        pAnimTileMap_BGWheelStaticSymbols;

        // Phantom Audio (100+ file(s))
        public PhantomSample												pSample_AwardSparkle;
        /// <summary>
        /// Four pairs of bill slide sounds. InitializeAssets gives each outer slot an inner array
        /// of two, then fills pair k with BillSlide numbers 2k+1 and 2k+2; for example, [2][1]
        /// holds BillSlide6.
        /// </summary>
        public PhantomSample[][]											pSamples_BillSlide = new PhantomSample[4][];
        /// <summary>
        /// One-element arrays, each holding a single sample at index 0, fetched under the matching
        /// BANGUP2 names.
        /// </summary>
        public PhantomSample[]												pSample_BANGUP2 = new PhantomSample[1];
        public PhantomSample[]												pSample_BANGUP2_STINGER = new PhantomSample[1];
        /// <summary>
        /// Five-step trigger sets, indexed 0 to 4 from names numbered 1 to 5. The multi set comes
        /// from the BaseQuadTrigger files and the single set from the BaseBillTrigger files.
        /// </summary>
        public PhantomSample[]												pSamples_BaseMultiBillTrigger = new PhantomSample[5];
        public PhantomSample[]												pSamples_BaseSingleBillTrigger = new PhantomSample[5];
        /// <summary>
        /// Seven comments fetched from MultipliersLookingGood1 to 7 into slots 0 to 6.
        /// </summary>
        public PhantomSample[]												pSamples_AddingMultipliers = new PhantomSample[7];
        /// <summary>
        /// Slot 0 holds CrowdCheer2Shorter; slots 1 and 2 hold the two Crowd_CheeringEnd samples in
        /// number order.
        /// </summary>
        public PhantomSample[]												pSamples_CrowdCheer = new PhantomSample[3];
        /// <summary>
        /// Slots 0 to 10 come from Huge1 to Huge11 in number order. The registration list in
        /// InitAssetConfigs puts Huge10 and Huge11 right after Huge1, but the index follows the
        /// number in the name.
        /// </summary>
        public PhantomSample[]												pSamples_WheelWinComment = new PhantomSample[11];
        /// <summary>
        /// Five full-screen bill comments in the order 20, 50, 100, 200, 500, the same order as
        /// slots 0 to 4 of the cash arrays.
        /// </summary>
        public PhantomSample[]												pSamples_FullScreenBill = new PhantomSample[5];
        public PhantomSample[]												pSamples_MakeItRain = new PhantomSample[3];
        /// <summary>
        /// Slot 0 is ReelEndMedium, slot 1 ReelEndShortBig and slot 2 ReelEndShortSmall.
        /// </summary>
        public PhantomSample[]												pSamples_ReelEnd = new PhantomSample[3];
        /// <summary>
        /// Seven wheel clicks, WheelSpinClick1 to 7, in slots 0 to 6. The go triggers on the next
        /// line follow the same pattern with five files.
        /// </summary>
        public PhantomSample[]												pSamples_WheelSpinClick = new PhantomSample[7];
        public PhantomSample[]												pSamples_GoTrigger = new PhantomSample[5];
		/// <summary>
		/// Single samples, each fetched under its own SND_ name. A few take a file whose name
		/// differs from the field: pSample_FreeSpins_Outro reads the GoBonusOutro file, and
		/// pSample_GOPickNice1 reads the en_US_GoPickNice1 file.
		/// </summary>
		public PhantomSample												pSample_BigReelClapLoop;
        public PhantomSample												pSample_BigWinFireworks;
        public PhantomSample												pSample_BillMultGoUp;
        public PhantomSample												pSample_BillTrigger;
        public PhantomSample												pSample_en_US_BonusTrigger;
        public PhantomSample												pSample_en_US_Crowd_CheeringEnd1;
        public PhantomSample												pSample_en_US_Crowd_CheeringEnd2;
        public PhantomSample												pSample_en_US_FullScreenSameBill100;
        public PhantomSample												pSample_en_US_FullScreenSameBill20;
        public PhantomSample												pSample_en_US_FullScreenSameBill200;
        public PhantomSample												pSample_en_US_FullScreenSameBill50;
        public PhantomSample												pSample_en_US_FullScreenSameBill500;
        public PhantomSample												pSample_FreeSpins_Outro;
        public PhantomSample												pSample_en_US_PressSpin;
        public PhantomSample												pSample_en_US_UtilitiesIntro1;
        public PhantomSample												pSample_CrowdCheer2Shorter;
        /// <summary>
        /// Voice sets sized to their files: nine great-bonus, three good-bonus, three reel-bonus
        /// intro and four retrigger comments. Each set is filled in number order starting at index
        /// 0.
        /// </summary>
        public PhantomSample[]												pSamples_GreatBonus = new PhantomSample[9];
        public PhantomSample[]												pSamples_GoodBonus = new PhantomSample[3];
        public PhantomSample[]												pSample_en_US_ReelBonusIntro = new PhantomSample[3];
        public PhantomSample[]												pSample_en_US_Retrigger = new PhantomSample[4];
        /// <summary>
        /// Pick prompts, three each, from PickAGo1 to 3 and PickAgain1 to 3.
        /// </summary>
        public PhantomSample[]												pSamples_en_US_PickAGo = new PhantomSample[3];
        public PhantomSample[]												pSamples_en_US_PickAgain = new PhantomSample[3];
        /// <summary>
        /// Slot 0 comes from UtilitiesSpinFirst and slots 1 to 4 from UtilitiesSpin2 to
        /// UtilitiesSpin5, so the number in each name is one more than its index.
        /// </summary>
        public PhantomSample[]												pSample_en_US_UtilitiesSpin = new PhantomSample[5];
        /// <summary>
        /// Four credit comments, UtilitiesWWCredits1 to 4, in slots 0 to 3.
        /// </summary>
        public PhantomSample[]												pSample_en_US_UtilitiesWWCredits = new PhantomSample[4];
        /// <summary>
        /// Two intro comments, filled from the GoBonusIntro1 and GoBonusIntro2 files.
        /// </summary>
        public PhantomSample[]												pSamples_FreeSpins_Intro = new PhantomSample[2];
        /// <summary>
        /// Three pick-a-hand prompts and three pick-a-hand-again prompts, each set filled in number
        /// order.
        /// </summary>
        public PhantomSample[]												pSamples_en_US_UtilitiesPickAHandAgain = new PhantomSample[3];
        public PhantomSample[]												pSamples_en_US_UtilitiesPickAHand = new PhantomSample[3];
        /// <summary>
        /// Eleven outro comments from UtilitiesOutroBig1 to 11. The plain UtilitiesOutro file goes
        /// to its own single field instead.
        /// </summary>
        public PhantomSample[]												pSamples_en_US_UtilitiesOutroBig = new PhantomSample[11];
        /// <summary>
        /// Free-spin music split into intro, loop and ending samples, each under its own field.
        /// </summary>
        public PhantomSample												pSample_FS_LittleBrownJug_Intro;
        public PhantomSample												pSample_FS_LittleBrownJug_Loop;
        public PhantomSample												pSample_FS_LittleBrownJugEnding;
        public PhantomSample												pSample_FSBillHit;
        public PhantomSample												pSample_FSRespinBig;
        public PhantomSample												pSample_FSRespinSmall;
        public PhantomSample												pSample_GoBillUpgrade;
        public PhantomSample												pSample_GoPick;
        public PhantomSample												pSample_MakeItRainClap;
        public PhantomSample												pSample_MakeItRainSFX;
        /// <summary>
        /// Music samples. Where a piece comes as separate intro and loop files, each part is stored
        /// as its own sample rather than combined.
        /// </summary>
        public PhantomSample												pSample_MBM_BaseSpinsMusicLoopA3;
        public PhantomSample												pSample_MBM_BigReelIntroMusic_Intro;
        public PhantomSample												pSample_MBM_BigReelIntroMusic_Loop;
        public PhantomSample												pSample_MBM_BigReelMusicShorter;
        public PhantomSample												pSample_MBM_UtilitiesMusic_Intro;
        public PhantomSample												pSample_MBM_UtilitiesMusic_Loop;
        public PhantomSample												pSample_MBM_MakeItRainMusic;
        public PhantomSample												pSample_MBM_UtilitiesMusicEnding;
        public PhantomSample												pSample_MBMR_Anticipation;
        public PhantomSample												pSample_MBMR_GameIntro;
        public PhantomSample												pSample_MBMRTriggered;
        public PhantomSample												pSample_MisterMDownAfterWheel;
        public PhantomSample												pSample_MultiplierUp;
        public PhantomSample												pSample_PickHandDing;
        public PhantomSample												pSample_PickHandSFX380;
        public PhantomSample												pSample_ReelEndMedium;
        public PhantomSample												pSample_ReelEndShortBig;
        public PhantomSample												pSample_ReelEndShortSmall;
        public PhantomSample												pSample_ReelPushToStartDing;
        public PhantomSample												pSample_reelstop;
        public PhantomSample												pSample_TopReelMultiplyOut;
        public PhantomSample												pSample_UtilitiesBigWin;
        public PhantomSample												pSample_UtilitiesBigWinEnd;
        public PhantomSample												pSample_UtilitiesCollect;
        public PhantomSample												pSample_UtilitiesCollect2x;
        public PhantomSample												pSample_UtilitiesCreditsBig;
        public PhantomSample												pSample_UtilitiesCreditsSmall;
        public PhantomSample												pSample_UtilitiesElectric2x;
        public PhantomSample												pSample_UtilitiesElectric3x;
        public PhantomSample												pSample_WheelSpin;
        public PhantomSample												pSample_WheelSpinRetrigger;
        public PhantomSample												pSample_Wheelspin_Style3;
        public PhantomSample												pSample_Wheelspin_Style2;
        public PhantomSample												pSample_Wheelspin_Style1;
        public PhantomSample												pSample_GOPickNice1;
        public PhantomSample												pSample_en_US_UtilitiesOutro;

        // Phantom Particles
        public NewPhantomParticleSystem										pParticle_Anticipation;
        /// <summary>
        /// Particle systems fetched by name. Several act as templates: the static sparkle and the
        /// wheel-symbol sparkle are cloned per sprite, and the anticipation system is cloned for
        /// two sprites. The big-win and wheel-transition systems are handed to their sprites
        /// directly.
        /// </summary>
        public NewPhantomParticleSystem						                pParticle_Bonus_AwardSparkle1;
        public NewPhantomParticleSystem						                pParticle_Bonus_AwardSparkle2;
        public NewPhantomParticleSystem                                     pParticle_MoneyCollectSparkle;
        public NewPhantomParticleSystem                                     pParticle_MoneyCollectSparkleStatic;
        public NewPhantomParticleSystem										pParticle_BG_Wheel_Transition;
        /// <summary>
        /// Set to loop right after it is fetched, then passed without a clone to
        /// pSprite_BigWin_Particle.
        /// </summary>
        public NewPhantomParticleSystem										pParticle_BigWin;
        public NewPhantomParticleSystem										pParticle_BG_Wheel_Sym_Particle;
        public NewPhantomParticleSystem										pParticle_BG_MakeItRainThrow;
        /// <summary>
        /// Six slots each: 0 to 4 for 20, 50, 100, 200 and 500, and 5 for the mixed file.
        /// pParticles_MakeItRain holds the files with Reel in their names and backs
        /// pSprites_MakeItRainDenoms. pParticles_MakeItRainThrow holds the files without it and
        /// backs pSprites_MakeItRainShower.
        /// </summary>
        public NewPhantomParticleSystem[]                                   pParticles_MakeItRain = new NewPhantomParticleSystem[6];
        public NewPhantomParticleSystem[]                                   pParticles_MakeItRainThrow = new NewPhantomParticleSystem[6];

        // Fonts
        public PhantomFont                                                  pFont_BonusMeterFont;
        /// <summary>
        /// All five fonts come from the one Font1 JSON asset, each picked out by the name prefix
        /// passed to GetPhantomFont.
        /// </summary>
        public PhantomFont                                                  pFont_MonopolyBlackFont;
        public PhantomFont                                                  pFont_MoneyCollectMultiFont;
        public PhantomFont                                                  pFont_InfoText;
        public PhantomFont                                                  pFont_BonusWheelSymFont;

        #endregion

        #region Sprite Declarations
        
        /// <summary>
        /// Three-level cash grids indexed [denomination][j][k], with j from 0 to 4 and k from 0 to
        /// 3, so each holds 8 × 5 × 4 = 160 slots. InitializeAssets allocates the inner arrays
        /// first. It then fills slots 0 to 4, 6 and 7 of the two cash grids with texture sprites,
        /// leaving slot 5 null. The straight-cash grid gets scaled collection sprites in 0 to 4 and
        /// empty sprites in 6 and 7.
        /// </summary>
        public PhantomSprite[][][]                                          pSprites_CashSprites1 = new PhantomSprite[CASH_DENOMS][][];
        public PhantomSprite[][][]                                          pSprites_CashSprites2 = new PhantomSprite[CASH_DENOMS][][];
        public PhantomSprite[][][]                                          pSprites_StraightCash = new PhantomSprite[CASH_DENOMS][][];
        /// <summary>
        /// Five-by-four grids in which each slot is a sprite around its own clone of the matching
        /// template, 20 sprites per grid.
        /// </summary>
        public PhantomSprite[][]                                            pSprites_Sym_Money = new PhantomSprite[5][];
        public PhantomSprite[][]                                            pSprites_FG_Sym_Money = new PhantomSprite[5][];
        public PhantomSprite[][]                                            pSprites_FG_Sym_Money_Hit = new PhantomSprite[5][];
        public PhantomSprite[][]                                            pSprites_Sym_Money_Hit = new PhantomSprite[5][];
        /// <summary>
        /// Eight denominations with four sprites each. Slot 5 is allocated but given no sprites.
        /// </summary>
        public PhantomSprite[][]                                            pSprites_PickemCash = new PhantomSprite[CASH_DENOMS][];
        public PhantomSprite[]                                              pSprites_Cash = new PhantomSprite[CASH_DENOMS];
        /// <summary>
        /// Eight help-page sprites, one built per pass of the sprite loop from pAEComps_HelpPages
        /// at the same index.
        /// </summary>
        public PhantomSprite[]                                              pSprites_PayCharts = new PhantomSprite[8];
        /// <summary>
        /// Twenty pay box sprites per game mode, each wrapping its own clone of the matching pay
        /// box template.
        /// </summary>
        public PhantomSprite[]                                              pSprites_BG_Payboxes = new PhantomSprite[20];
        public PhantomSprite[]                                              pSprites_FG_Payboxes = new PhantomSprite[20];
        /// <summary>
        /// Five font sprites created with empty text and set to fade level 0.
        /// </summary>
        public PhantomSprite[]                                              pSprites_MultiCashText = new PhantomSprite[5];
        /// <summary>
        /// Five glow sprites that all wrap the single money glow texture at the centre point.
        /// </summary>
        public PhantomSprite[]                                              pSprites_MoneyGlow = new PhantomSprite[5];
        /// <summary>
        /// Ten small wheel sprites. Slots i and i + 5 wrap two separate clones of small symbol i,
        /// taken from the static set for pSprites_Wheel_Sym and from the animated set for
        /// pSprites_Wheel_Sym_Anim.
        /// </summary>
        public PhantomSprite[]                                              pSprites_Wheel_Sym = new PhantomSprite[10];
        public PhantomSprite[]                                              pSprites_Wheel_Sym_Anim = new PhantomSprite[10];
        /// <summary>
        /// Three large wheel sprites and their tops, paired by index with the large composition
        /// arrays.
        /// </summary>
        public PhantomSprite[]                                              pSprites_Wheel_Sym_Large = new PhantomSprite[3];
        public PhantomSprite[]                                              pSprites_Wheel_Sym_Large_Tops = new PhantomSprite[3];
        /// <summary>
        /// Six particle sprites each, built one per pass for i from 0 to 5 from the two
        /// make-it-rain particle arrays.
        /// </summary>
        public PhantomSprite[]                                              pSprites_MakeItRainDenoms = new PhantomSprite[6];
        public PhantomSprite[]                                              pSprites_MakeItRainShower = new PhantomSprite[6];
        /// <summary>
        /// Two spin wheel sprites wrapping clones of the two spin compositions, both centred on
        /// rect 38.
        /// </summary>
        public PhantomSprite[]                                              pSprites_BG_Wheel = new PhantomSprite[2];
        /// <summary>
        /// Two entries each, one per wheel multiplier sprite. Both are built in the same pass and
        /// placed on that pass's template layers before the template is cloned.
        /// </summary>
        public PhantomSprite[]                                              pSprites_MoneyCollectSparkleStatic = new PhantomSprite[2];
        public PhantomSprite[]                                              pSprites_BG_Wheel_MoneyMulti = new PhantomSprite[2];
        public PhantomSprite[]                                              pSprites_WheelHitFont = new PhantomSprite[2];
        /// <summary>
        /// One sparkle sprite per large wheel symbol, each built from its own Clone() of the
        /// wheel-symbol sparkle system.
        /// </summary>
        public PhantomSprite[]                                              pSprites_BG_Wheel_Sym_Particle = new PhantomSprite[3];
        /// <summary>
        /// Five GO sprites and five pick tiles. Tile i sits at the centre of rect 53 + i, and the
        /// idle tiles loop.
        /// </summary>
        public PhantomSprite[]                                              pSprites_LandedGoSymbols = new PhantomSprite[5];
        public PhantomSprite[]                                              pSprites_PickemTiles_Intro = new PhantomSprite[5];
        public PhantomSprite[]                                              pSprites_PickemTiles_Idle = new PhantomSprite[5];
        /// <summary>
        /// Eight grey pick sprites following the shared denomination layout; slot 5 is an empty
        /// sprite.
        /// </summary>
        public PhantomSprite[]                                              pSprites_PickemCash_Grey = new PhantomSprite[CASH_DENOMS];
        /// <summary>
        /// Each of these starts as an empty PhantomSprite, so the field is never null before
        /// InitializeAssets. Most are overwritten there by factory-built sprites, and
        /// pSprite_ScreenDimmer is replaced through SetScreenDimmer.
        /// </summary>
        public PhantomSprite pSprite_PickemTiles_Outro                      = new PhantomSprite();
        public PhantomSprite pSprite_BG_Bkg                                 = new PhantomSprite();
        public PhantomSprite pSprite_FS_Bkg                                 = new PhantomSprite();
        public PhantomSprite pSprite_Bonus_Bkg                              = new PhantomSprite();
        public PhantomSprite pSprite_BG_Wheel_Transition                    = new PhantomSprite();
        public PhantomSprite pSprite_BG_Wheel_Bkg                           = new PhantomSprite();
        public PhantomSprite pSprite_BG_Wheel_Indicator                     = new PhantomSprite();
        public PhantomSprite pSprite_FS_Anticipation_Particle               = new PhantomSprite();
        public PhantomSprite pSprite_Anticipation_Particle                  = new PhantomSprite();
        public PhantomSprite pSprite_Anticipation                           = new PhantomSprite();
        public PhantomSprite pSprite_FS_Anticipation                        = new PhantomSprite();
        public PhantomSprite pSprite_BG_Wheel                               = new PhantomSprite();
        public PhantomSprite pSprite_BG_Wheel2                              = new PhantomSprite();
        public PhantomSprite pSprite_BG_WheelLarge                          = new PhantomSprite();
        public PhantomSprite pSprite_BG_Wheel_Overlay                       = new PhantomSprite();
        public PhantomSprite pSprite_BG_WheelCurve_Left                     = new PhantomSprite();
        public PhantomSprite pSprite_BG_WheelCurve_Right                    = new PhantomSprite();
        public PhantomSprite pSprite_BigWin_Left                            = new PhantomSprite();
        public PhantomSprite pSprite_BigWin_Particle                        = new PhantomSprite();
        public PhantomSprite pSprite_BigWinFont                             = new PhantomSprite();
        public PhantomSprite pSprite_ScreenDimmer                           = new PhantomSprite();
        public PhantomSprite pSprite_BigWinRays                             = new PhantomSprite();
        public PhantomSprite pSprite_FS_Intro                               = new PhantomSprite();
        public PhantomSprite pSprite_MakeItRain_MrM                         = new PhantomSprite();
        public PhantomSprite pSprite_MakeItRainThrow_Left                   = new PhantomSprite();
        public PhantomSprite pSprite_MakeItRainThrow_Right                  = new PhantomSprite();
        public PhantomSprite pSprite_PressToSpin                            = new PhantomSprite();
        public PhantomSprite pSprite_BG_PressToSpin                         = new PhantomSprite();
        public PhantomSprite pSprite_PickemBanner                           = new PhantomSprite();
        public PhantomSprite pSprite_BonusSpinText                          = new PhantomSprite();
        public PhantomSprite pSprite_InfoText_More                          = new PhantomSprite();
        public PhantomSprite pSprite_InfoText_FreeSpin                      = new PhantomSprite();
        public PhantomSprite pSprite_InfoText_S                             = new PhantomSprite();
        public PhantomSprite pSprite_InfoText_With                          = new PhantomSprite();
        public PhantomSprite pSprite_InfoText_GO                            = new PhantomSprite();
        public PhantomSprite pSprite_InfoText_Last                          = new PhantomSprite();
        public PhantomSprite pSprite_BG_Wheel_PressToSpin                   = new PhantomSprite();
        public PhantomSprite pSprite_BG_Wheel_PressToSpin_Idle              = new PhantomSprite();

        public PhantomSprite pSprite_Sounds                                 = new PhantomSprite();
        /// <summary>
        /// Four tint colours per set, filled in InitializeAssets. Large wheel symbol i takes entry
        /// i of the first set. Animated small symbol i, for i from 1 to 4, takes entry i - 1 of the
        /// second set.
        /// </summary>
        public PhantomColor[]                                               pColors_BG_WheelSym                 = new PhantomColor[4];
        public PhantomColor[]                                               pColors_BG_WheelSym_Small           = new PhantomColor[4];

        /// <summary>
        /// Pick tile rects 53 to 57. Their centres place the intro and idle tile sprites.
        /// </summary>
        public PhantomRect[]                                                pRects_PickemTiles                  = new PhantomRect[5];
        #endregion

		#region Point Declarations
        /// <summary>
        /// Five lists each, filled once by InitWheelTransInPoints. List i holds i + 1 entries in
        /// ascending rect order. Cash points are the centres of rects 8 to 22, and text rects are
        /// 23 to 37.
        /// </summary>
        public List<List<PhantomPoint>>                                     pPoints_WheelIntroCash              = new List<List<PhantomPoint>>();
        public List<List<PhantomRect>>                                      pRects_WheelIntroText              = new List<List<PhantomRect>>();
        #endregion

        /// <summary>
        /// Builds the single AssetConfig for this game's bundle and lists every file that
        /// InitializeAssets later fetches. The fetch calls use exactly these strings, so a name
        /// changed here has to change there too.
        /// </summary>
        protected override void InitAssetConfigs()
		{
			// Runs the base registration first. This game's config is appended to the inherited
			// assetConfigs list only at the very end, after every file has been added to it.
			base.InitAssetConfigs();

			// Set up MonopolyBigMoneyReel asset group
			AssetConfig MonopolyBigMoneyReelAssetConfig	= new AssetConfig( "MonopolyBigMoneyReel.unity3d" );

            // Json Assets
            AssetMapHelper.AddJsonFilesToAssetConfig(MonopolyBigMoneyReelAssetConfig, "Alpha", 2);
            AssetMapHelper.AddJsonFilesToAssetConfig(MonopolyBigMoneyReelAssetConfig, "NonAlpha", 3);

			// Font Asset
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new JsonAssetData("Font1"));

            // AEComp Json Assets
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Anticipation_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			// Each composition is registered with the view width and height inherited from the
			// base class. The particle systems further down pass only a name and a type.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Bkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MoneyCollect_Outro1_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MoneyCollect_Outro2_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MoneyCollect_Outro3_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MoneyCollect_Outro4_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MoneyCollect_Outro5_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Bkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Indicator_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_MoneyMulti_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            // Both naming forms are registered. BG_Wheel_Sym_B to E feed the static small wheel
            // set and BG_Wheel_SymB to E feed the animated set, while BG_Wheel_Sym_A fills slot 0
            // of both.
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Sym_A_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Sym_B_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Sym_C_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Sym_D_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Sym_E_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymB_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymC_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymD_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymE_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Award_Collect2x_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Award_PickAHand_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			// This Collect_X2 pair is read back crosswise by field name: the PinkGlow file becomes
			// the Glow field, and the Glow file becomes the Grey field.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Award_Collect_X2_PinkGlow_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Award_Collect_X2_Glow_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Award_Spin_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Bkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Wheel_Bkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Wheel_Sym_A_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Wheel_Sym_B2xIdle_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Wheel_Sym_B2xWin_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Wheel_Sym_B3xIdle_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Wheel_Sym_B3xWin_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Wheel_Sym_B_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Bkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Pick_Intro_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Pickem_Idle_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Pickem_Picked_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_Go_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Wheel_Bkg_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Wheel_Indicator_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			// Only three free-spin wheel files are registered. InitializeAssets turns them into
			// seven compositions by cloning.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Wheel_Sym_A_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Wheel_Sym_B_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Wheel_Sym_C_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Help_Page1_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Help_Page2_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Help_Page3_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Help_Page4_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Help_Page5_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Help_Page6_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Help_Page7_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Help_Page8_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_Money_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_Money_Hit_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Sym_PayBox_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			// Base-game cash symbols stop at 500, while the free-spin list adds 30 and 1000. They
			// feed slots 0 to 4 of the base cash array and slots 0 to 4, 6 and 7 of the free-spin
			// one.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Sym_20_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Sym_50_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Sym_100_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Sym_200_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Sym_500_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_20_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_30_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_50_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_100_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_200_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_500_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_1000_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			// Large wheel symbol files and their top layers, three each. InitializeAssets reads
			// them into slots 0 to 2 in a different order from the one listed here.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymCommunityChest_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymGoFreeSpins_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymUtilities_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymCommunityChest_Top_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymGoFreeSpins_Top_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymUtilities_Top_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			// Spin, second spin and large spin compositions, later centred on rect 38.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Spin_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Spin2_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SpinLarge_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_PayBox_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_BigWinMeter_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Intro_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain_MrM_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			// Registered as BG_PressToSpin, the name pAEComp_PressToSpin is fetched with.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_PressToSpin_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Retrigger_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Retrigger_Intro_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Pickem_Banner_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Anticipation_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_Money_Hit_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("FG_Sym_Money_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_PressToSpin_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_PressToSpin_Idle_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			// Bonus character animations plus the bonus intro, each fetched into its own field.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_MrMonopoly_Idle2_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_MrMonopoly_LeftHand_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_MrMonopoly_RightBothHands_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_MrMonopoly_RightHand_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_MrMonopoply_Idle_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_MrMonopoplyLeftBothHands_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_Intro_AECompData", typeof(AnimatingAEComposition), viewWidth, viewHeight));

            // Audio file assets (100+ file(s))
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_AwardSparkle","AwardSparkle", AssetType.Audio));
			// Each audio entry pairs an identifier, which is the file name with an SND_ prefix,
			// with the file name itself. The identifier is the string later passed to
			// GetPhantomSample.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BANGUP2","BANGUP2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BANGUP2_STINGER","BANGUP2_STINGER", AssetType.Audio));
			// Two five-file trigger groups. The BaseBillTrigger files fill the single-bill set and
			// the BaseQuadTrigger files fill the multi-bill set.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseBillTrigger1","BaseBillTrigger1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseBillTrigger2","BaseBillTrigger2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseBillTrigger3","BaseBillTrigger3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseBillTrigger4","BaseBillTrigger4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseBillTrigger5","BaseBillTrigger5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseQuadTrigger1","BaseQuadTrigger1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseQuadTrigger2","BaseQuadTrigger2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseQuadTrigger3","BaseQuadTrigger3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseQuadTrigger4","BaseQuadTrigger4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BaseQuadTrigger5","BaseQuadTrigger5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BigReelClapLoop","BigReelClapLoop", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BigWinFireworks","BigWinFireworks", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillMultGoUp","BillMultGoUp", AssetType.Audio));
			// Eight bill slide files, read back in pairs into the four two-slot inner arrays of
			// pSamples_BillSlide.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillSlide1","BillSlide1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillSlide2","BillSlide2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillSlide3","BillSlide3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillSlide4","BillSlide4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillSlide5","BillSlide5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillSlide6","BillSlide6", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillSlide7","BillSlide7", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillSlide8","BillSlide8", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_BillTrigger","BillTrigger", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_CrowdCheer2Shorter","CrowdCheer2Shorter", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_BonusTrigger","en_US_BonusTrigger", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Crowd_CheeringEnd1","en_US_Crowd_CheeringEnd1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Crowd_CheeringEnd2","en_US_Crowd_CheeringEnd2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_FullScreenSameBill20","en_US_FullScreenSameBill20", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_FullScreenSameBill50","en_US_FullScreenSameBill50", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_FullScreenSameBill100","en_US_FullScreenSameBill100", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_FullScreenSameBill200","en_US_FullScreenSameBill200", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_FullScreenSameBill500","en_US_FullScreenSameBill500", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GoBonusIntro1","en_US_GoBonusIntro1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GoBonusIntro2","en_US_GoBonusIntro2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GoodBonus1","en_US_GoodBonus1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GoodBonus2","en_US_GoodBonus2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GoodBonus3","en_US_GoodBonus3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GreatBonus1","en_US_GreatBonus1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GreatBonus2","en_US_GreatBonus2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GreatBonus3","en_US_GreatBonus3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GreatBonus4","en_US_GreatBonus4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GreatBonus5","en_US_GreatBonus5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GreatBonus6","en_US_GreatBonus6", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GreatBonus7","en_US_GreatBonus7", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GreatBonus8","en_US_GreatBonus8", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GreatBonus9","en_US_GreatBonus9", AssetType.Audio));
			// Registration order does not set the array index. Huge1 to Huge11 land in slots 0 to
			// 10 by the number in their names.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge1","en_US_Huge1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge10","en_US_Huge10", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge11","en_US_Huge11", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge2","en_US_Huge2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge3","en_US_Huge3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge4","en_US_Huge4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge5","en_US_Huge5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge6","en_US_Huge6", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge7","en_US_Huge7", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge8","en_US_Huge8", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Huge9","en_US_Huge9", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MakeItRain1","en_US_MakeItRain1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MakeItRain2","en_US_MakeItRain2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MakeItRain3","en_US_MakeItRain3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MultipliersLookingGood1","en_US_MultipliersLookingGood1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MultipliersLookingGood2","en_US_MultipliersLookingGood2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MultipliersLookingGood3","en_US_MultipliersLookingGood3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MultipliersLookingGood4","en_US_MultipliersLookingGood4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MultipliersLookingGood5","en_US_MultipliersLookingGood5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MultipliersLookingGood6","en_US_MultipliersLookingGood6", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_MultipliersLookingGood7","en_US_MultipliersLookingGood7", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_PickAgain1","en_US_PickAgain1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_PickAgain2","en_US_PickAgain2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_PickAgain3","en_US_PickAgain3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_PickAGo1","en_US_PickAGo1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_PickAGo2","en_US_PickAGo2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_PickAGo3","en_US_PickAGo3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_PressSpin","en_US_PressSpin", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_ReelBonusIntro1","en_US_ReelBonusIntro1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_ReelBonusIntro2","en_US_ReelBonusIntro2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_ReelBonusIntro3","en_US_ReelBonusIntro3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Retrigger1","en_US_Retrigger1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Retrigger2","en_US_Retrigger2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Retrigger3","en_US_Retrigger3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_Retrigger4","en_US_Retrigger4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesIntro1","en_US_UtilitiesIntro1", AssetType.Audio));
			// UtilitiesSpinFirst is registered after UtilitiesSpin2 to 5 but is read into slot 0
			// of the spin set.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesSpin2","en_US_UtilitiesSpin2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesSpin3","en_US_UtilitiesSpin3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesSpin4","en_US_UtilitiesSpin4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesSpin5","en_US_UtilitiesSpin5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesSpinFirst","en_US_UtilitiesSpinFirst", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesWWCredits1","en_US_UtilitiesWWCredits1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesWWCredits2","en_US_UtilitiesWWCredits2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesWWCredits3","en_US_UtilitiesWWCredits3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesWWCredits4","en_US_UtilitiesWWCredits4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_FS_LittleBrownJug_Intro","FS_LittleBrownJug_Intro", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_FS_LittleBrownJug_Loop","FS_LittleBrownJug_Loop", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_FS_LittleBrownJugEnding","FS_LittleBrownJugEnding", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_FSBillHit","FSBillHit", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_FSRespinBig","FSRespinBig", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_FSRespinSmall","FSRespinSmall", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_GoBillUpgrade","GoBillUpgrade", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_GoPick","GoPick", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_GoTrigger1","GoTrigger1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_GoTrigger2","GoTrigger2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_GoTrigger3","GoTrigger3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_GoTrigger4","GoTrigger4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_GoTrigger5","GoTrigger5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MakeItRainClap","MakeItRainClap", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MakeItRainSFX","MakeItRainSFX", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBM_BaseSpinsMusicLoopA3","MBM_BaseSpinsMusicLoopA3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBM_BigReelIntroMusic_Intro","MBM_BigReelIntroMusic_Intro", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBM_BigReelIntroMusic_Loop","MBM_BigReelIntroMusic_Loop", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBM_BigReelMusicShorter","MBM_BigReelMusicShorter", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBM_MakeItRainMusic","MBM_MakeItRainMusic", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBM_UtilitiesMusic_Intro","MBM_UtilitiesMusic_Intro", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBM_UtilitiesMusic_Loop","MBM_UtilitiesMusic_Loop", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBM_UtilitiesMusicEnding","MBM_UtilitiesMusicEnding", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBMR_Anticipation","MBMR_Anticipation", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBMR_GameIntro","MBMR_GameIntro", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MBMRTriggered","MBMRTriggered", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MisterMDownAfterWheel","MisterMDownAfterWheel", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_MultiplierUp","MultiplierUp", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_PickHandDing","PickHandDing", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_PickHandSFX380","PickHandSFX380", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_ReelEndMedium","ReelEndMedium", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_ReelEndShortBig","ReelEndShortBig", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_ReelEndShortSmall","ReelEndShortSmall", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_ReelPushToStartDing","ReelPushToStartDing", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_reelstop","reelstop", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_TopReelMultiplyOut","TopReelMultiplyOut", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_UtilitiesBigWin","UtilitiesBigWin", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_UtilitiesBigWinEnd","UtilitiesBigWinEnd", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_UtilitiesCollect","UtilitiesCollect", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_UtilitiesCollect2x","UtilitiesCollect2x", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_UtilitiesCreditsBig","UtilitiesCreditsBig", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_UtilitiesCreditsSmall","UtilitiesCreditsSmall", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_UtilitiesElectric2x","UtilitiesElectric2x", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_UtilitiesElectric3x","UtilitiesElectric3x", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_WheelSpin","WheelSpin", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_WheelSpinClick1","WheelSpinClick1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_WheelSpinClick2","WheelSpinClick2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_WheelSpinClick3","WheelSpinClick3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_WheelSpinClick4","WheelSpinClick4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_WheelSpinClick5","WheelSpinClick5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_WheelSpinClick6","WheelSpinClick6", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_WheelSpinClick7","WheelSpinClick7", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_WheelSpinRetrigger","WheelSpinRetrigger", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_Wheelspin_Style3","Wheelspin_Style3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_Wheelspin_Style2","Wheelspin_Style2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_Wheelspin_Style1","Wheelspin_Style1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GoPickNice1","en_US_GoPickNice1", AssetType.Audio));
			// GoBonusOutro is read into pSample_FreeSpins_Outro.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_GoBonusOutro","en_US_GoBonusOutro", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesPickAHandAgain1","en_US_UtilitiesPickAHandAgain1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesPickAHandAgain2","en_US_UtilitiesPickAHandAgain2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesPickAHandAgain3","en_US_UtilitiesPickAHandAgain3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesPickAHand1","en_US_UtilitiesPickAHand1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesPickAHand2","en_US_UtilitiesPickAHand2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesPickAHand3","en_US_UtilitiesPickAHand3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig1","en_US_UtilitiesOutroBig1", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig2","en_US_UtilitiesOutroBig2", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig3","en_US_UtilitiesOutroBig3", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig4","en_US_UtilitiesOutroBig4", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig5","en_US_UtilitiesOutroBig5", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig6","en_US_UtilitiesOutroBig6", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig7","en_US_UtilitiesOutroBig7", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig8","en_US_UtilitiesOutroBig8", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig9","en_US_UtilitiesOutroBig9", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig10","en_US_UtilitiesOutroBig10", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutroBig11","en_US_UtilitiesOutroBig11", AssetType.Audio));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("SND_en_US_UtilitiesOutro","en_US_UtilitiesOutro", AssetType.Audio));

            // Particle Json Assets
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Anticipation", typeof(NewPhantomParticleSystem)));
			// Particle files are registered with a name and a type only, without a view size.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_AwardSparkle1", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("Bonus_AwardSparkle2", typeof(NewPhantomParticleSystem)));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("MoneyCollectSparkle", typeof(NewPhantomParticleSystem)));
            MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("MoneyCollectSparkleStatic", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_Transition", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_BigWin", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_Wheel_SymLargeSparkle", typeof(NewPhantomParticleSystem)));
			// Six Reel files and six non-Reel files, each set covering 20, 50, 100, 200, 500 and a
			// mixed file.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain_Reel20", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain_Reel50", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain_Reel100", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain_Reel200", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain_Reel500", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain_ReelMix", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain20", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain50", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain100", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain200", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRain500", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRainMix", typeof(NewPhantomParticleSystem)));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new WrappedAssetData("BG_MakeItRainThrow", typeof(NewPhantomParticleSystem)));

            // Assorted file assets
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("MonopolyBigMoneyReelCoords",      AssetType.Text));
			// The three text assets: the coordinate file read by GetCoordLoader, the file read by
			// GetMathLoader, and a payline data file.
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("MonopolyBigMoneyReel96",        AssetType.Text));
			MonopolyBigMoneyReelAssetConfig.AddFileToLoad(new AssetData("MonopolyBigMoneyReelPaylineData", AssetType.Text));			

            // Add the asset config list
			assetConfigs.Add( MonopolyBigMoneyReelAssetConfig );
        }
		
		/// <summary>
		/// Pulls every registered asset into its field and assembles the sprites. Order matters
		/// here. Loaders and textures come before the sprite loop that positions sprites with
		/// rects. Compositions get their replacement layers before they are wrapped or cloned. The
		/// inner arrays of jagged sample and sprite fields are allocated before they are written.
		/// </summary>
		protected override void InitializeAssets()
		{
			// Base initialization runs before anything in this class is fetched.
			base.InitializeAssets();

			// Coords, Paytable, Fonts and Paylines
			pCoordLoader_MonopolyBigMoneyReel			 = GetCoordLoader( "MonopolyBigMoneyReelCoords" );
			// Fetched right after the coordinate loader; the coordinate loader must be set before
			// the sprite loop, which reads its rects.
			pMathLoader_MonopolyBigMoneyReel               = GetMathLoader( "MonopolyBigMoneyReel96", false, false);

            // Colour channels are 0-255 values divided by 255 to fit the 0-to-1 range, so 236f /
            // 255f is about 0.9255 and 40f / 255f about 0.1569. Alpha is 1 in every entry.
            pColors_BG_WheelSym[0] = new PhantomColor(1f, 236f / 255f, 40f / 255f, 1f);
            pColors_BG_WheelSym[1] = new PhantomColor(1f, 184f / 255f, 30f / 255f, 1f);
            pColors_BG_WheelSym[2] = new PhantomColor(0f, 93f / 255f, 1f, 1f);
            pColors_BG_WheelSym[3] = new PhantomColor(175f / 255f, 0f, 1f, 1f);

            // 255f / 255f in the first entry is exactly 1, the same as the literal 1f used in the
            // other channels.
            pColors_BG_WheelSym_Small[0] = new PhantomColor(255f / 255f, 184f / 255f, 1f, 1f);
            pColors_BG_WheelSym_Small[1] = new PhantomColor(1f, 1f, 150f / 255f, 1f);
            pColors_BG_WheelSym_Small[2] = new PhantomColor(65f / 255f, 1f, 1f, 1f);
            pColors_BG_WheelSym_Small[3] = new PhantomColor(1f, 241f / 255f, 54f / 255f, 1f);

			// AEComps that we want to be individual objects
			pAEComps_BG_Cash_Symbols[0] = GetAeComposition("BG_Sym_20_AECompData");
			// Slots 0 to 4 take the base-game cash symbols in ascending denomination. Slot 5, the
			// last of the six, gets an empty composition, so no slot is null.
			pAEComps_BG_Cash_Symbols[1] = GetAeComposition("BG_Sym_50_AECompData");
			pAEComps_BG_Cash_Symbols[2] = GetAeComposition("BG_Sym_100_AECompData");
			pAEComps_BG_Cash_Symbols[3] = GetAeComposition("BG_Sym_200_AECompData");
			pAEComps_BG_Cash_Symbols[4] = GetAeComposition("BG_Sym_500_AECompData");
			pAEComps_BG_Cash_Symbols[5] = new AnimatingAEComposition();

			// Same layout as the base set for slots 0 to 5. The two free-spin-only denominations
			// follow at slot 6 (30) and slot 7 (1000), filling all CASH_DENOMS = 8 slots.
			pAEComps_FS_Cash_Symbols[0] = GetAeComposition("FG_Sym_20_AECompData");
			pAEComps_FS_Cash_Symbols[1] = GetAeComposition("FG_Sym_50_AECompData");
			pAEComps_FS_Cash_Symbols[2] = GetAeComposition("FG_Sym_100_AECompData");
			pAEComps_FS_Cash_Symbols[3] = GetAeComposition("FG_Sym_200_AECompData");
			pAEComps_FS_Cash_Symbols[4] = GetAeComposition("FG_Sym_500_AECompData");
			pAEComps_FS_Cash_Symbols[5] = new AnimatingAEComposition();
			pAEComps_FS_Cash_Symbols[6] = GetAeComposition("FG_Sym_30_AECompData");
			pAEComps_FS_Cash_Symbols[7] = GetAeComposition("FG_Sym_1000_AECompData");

            // PhantomTextures
            pTexture_WheelOverlay                       = GetPhantomTextureFromJSON( "Wheel_Overlay" );
            // Several fields read a lookup name that differs from their own. For example,
            // pTexture_MoneyGlow reads BG_MoneyCollection_Glow, and the grey cash textures read
            // FG_Pickem_Grey names.
            pTexture_WheelCurve                         = GetPhantomTextureFromJSON( "Wheel_Curve" );
            pTexture_BigWinRays                         = GetPhantomTextureFromJSON( "BG_BigWin_Rays" );
			pTexture_BonusSymbolGlow					= GetPhantomTextureFromJSON( "BonusSymbolGlow" );
			pTexture_Bonus_Info_Spin_Glow				= GetPhantomTextureFromJSON( "Bonus_Info_Spin_Glow" );
			pTexture_Bonus_Info_Collect_Glow			= GetPhantomTextureFromJSON( "Bonus_Info_Collect_Glow" );
			pTexture_Bonus_Info_Collect					= GetPhantomTextureFromJSON( "Bonus_Info_Collect" );
			pTexture_Bonus_Info_Spin_Grey				= GetPhantomTextureFromJSON( "Bonus_Info_Spin_Grey" );
			pTexture_Bonus_Info_Collect_Grey			= GetPhantomTextureFromJSON( "Bonus_Info_Collect_Grey" );
			pTexture_GoSpace							= GetPhantomTextureFromJSON( "GoSpace" );
			pTexture_PayBox								= GetPhantomTextureFromJSON( "PayBox" );
			pTexture_BaseReelBkg                        = GetPhantomTextureFromJSON( "BaseReelBkg" );
            pTexture_MoneyGlow                          = GetPhantomTextureFromJSON( "BG_MoneyCollection_Glow" );
            // Full-colour cash textures read from the Money_ names, later shared by the cash grids
            // and pick cash sprites.
            pTexture_Cash_20                            = GetPhantomTextureFromJSON( "Money_20" );
            pTexture_Cash_30                            = GetPhantomTextureFromJSON( "Money_30" );
            pTexture_Cash_50                            = GetPhantomTextureFromJSON( "Money_50" );
            pTexture_Cash_100                           = GetPhantomTextureFromJSON( "Money_100" );
            pTexture_Cash_200                           = GetPhantomTextureFromJSON( "Money_200" );
            pTexture_Cash_500                           = GetPhantomTextureFromJSON( "Money_500" );
            pTexture_Cash_1000                          = GetPhantomTextureFromJSON( "Money_1000" );
			pTexture_Cash_20_Grey                          = GetPhantomTextureFromJSON( "FG_Pickem_Grey20" );
			pTexture_Cash_30_Grey                          = GetPhantomTextureFromJSON( "FG_Pickem_Grey30" );
			pTexture_Cash_50_Grey                          = GetPhantomTextureFromJSON( "FG_Pickem_Grey50" );
			pTexture_Cash_100_Grey                         = GetPhantomTextureFromJSON( "FG_Pickem_Grey100" );
			pTexture_Cash_200_Grey                         = GetPhantomTextureFromJSON( "FG_Pickem_Grey200" );
			pTexture_Cash_500_Grey                         = GetPhantomTextureFromJSON( "FG_Pickem_Grey500" );
			pTexture_Cash_1000_Grey                          = GetPhantomTextureFromJSON( "FG_Pickem_Grey1000" );
			// Collection textures for the five base denominations, later used for the scaled
			// straight-cash sprites.
			pTexture_Cash_20_Collect					= GetPhantomTextureFromJSON( "BG_MoneyCollection_20" );
			pTexture_Cash_50_Collect					= GetPhantomTextureFromJSON( "BG_MoneyCollection_50" );
			pTexture_Cash_100_Collect					= GetPhantomTextureFromJSON( "BG_MoneyCollection_100" );
			pTexture_Cash_200_Collect					= GetPhantomTextureFromJSON( "BG_MoneyCollection_200" );
			pTexture_Cash_500_Collect					= GetPhantomTextureFromJSON( "BG_MoneyCollection_500" );
			// Free-spin info words, each later centred on its own rect.
			pTexture_InfoText_More						= GetPhantomTextureFromJSON( "FS_InfoText_More" );
			pTexture_InfoText_FreeSpin					= GetPhantomTextureFromJSON( "FS_InfoText_FreeSpin" );
			pTexture_InfoText_S							= GetPhantomTextureFromJSON( "FS_InfoText_S" );
			pTexture_InfoText_With						= GetPhantomTextureFromJSON( "FS_InfoText_With" );
			pTexture_InfoText_GO						= GetPhantomTextureFromJSON( "FS_InfoText_GO" );
			pTexture_InfoText_Last						= GetPhantomTextureFromJSON( "FS_InfoText_Last" );

			// Tilemap sprites
			pAnimTileMap_MainStaticSymbols = new AnimatingTileMap[20];
			// Sizes match the name tables built just below and the counts used later: 20 base-game
			// and 21 free-spin symbols, 6 base cash slots and 8 free cash slots.
			pAnimTileMap_FreeStaticSymbols = new AnimatingTileMap[21];
			pAnimTileMap_MainCashStaticSymbols = new AnimatingTileMap[CASH_DENOMS - 2];
			pAnimTileMap_FreeCashStaticSymbols = new AnimatingTileMap[CASH_DENOMS];
			// The field is typed AnimatingTileMap[] but the array object is an
			// AnimatingAEComposition[], which C# array covariance allows when the element type
			// derives from AnimatingTileMap. Storing a plain AnimatingTileMap into this array
			// later would throw ArrayTypeMismatchException at run time.
			pAnimTileMap_BGWheelStaticSymbols = new AnimatingAEComposition[8];

			// Each symbol gets its own inner array holding a single tile map name. The outer index
			// is the symbol's slot in the tile map array built from it.
			string[][] MainTileMapData = new string[20][];
			string[][] FreeTileMapData = new string[21][];
			// Base-game order: wild at 0, the A, B and C families with four members each at 1 to
			// 12, then D to J at 13 to 19.
			MainTileMapData[0] = new string[] { "BG_Sym_Wild" };
			MainTileMapData[1] = new string[] { "BG_Sym_A1" };
			MainTileMapData[2] = new string[] { "BG_Sym_A2" };
			MainTileMapData[3] = new string[] { "BG_Sym_A3" };
			MainTileMapData[4] = new string[] { "BG_Sym_A4" };
			MainTileMapData[5] = new string[] { "BG_Sym_B1" };
			MainTileMapData[6] = new string[] { "BG_Sym_B2" };
			MainTileMapData[7] = new string[] { "BG_Sym_B3" };
			MainTileMapData[8] = new string[] { "BG_Sym_B4" };
			MainTileMapData[9] = new string[] { "BG_Sym_C1" };
			MainTileMapData[10] = new string[] { "BG_Sym_C2" };
			MainTileMapData[11] = new string[] { "BG_Sym_C3" };
			MainTileMapData[12] = new string[] { "BG_Sym_C4" };
			MainTileMapData[13] = new string[] { "BG_Sym_D" };
			MainTileMapData[14] = new string[] { "BG_Sym_E" };
			MainTileMapData[15] = new string[] { "BG_Sym_F" };
			MainTileMapData[16] = new string[] { "BG_Sym_G" };
			MainTileMapData[17] = new string[] { "BG_Sym_H" };
			MainTileMapData[18] = new string[] { "BG_Sym_I" };
			MainTileMapData[19] = new string[] { "BG_Sym_J" };

			// The free-spin list repeats the base order with FG_ names at 0 to 19.
			FreeTileMapData[0] = new string[] { "FG_Sym_Wild" };
			FreeTileMapData[1] = new string[] { "FG_Sym_A1" };
			FreeTileMapData[2] = new string[] { "FG_Sym_A2" };
			FreeTileMapData[3] = new string[] { "FG_Sym_A3" };
			FreeTileMapData[4] = new string[] { "FG_Sym_A4" };
			FreeTileMapData[5] = new string[] { "FG_Sym_B1" };
			FreeTileMapData[6] = new string[] { "FG_Sym_B2" };
			FreeTileMapData[7] = new string[] { "FG_Sym_B3" };
			FreeTileMapData[8] = new string[] { "FG_Sym_B4" };
			FreeTileMapData[9] = new string[] { "FG_Sym_C1" };
			FreeTileMapData[10] = new string[] { "FG_Sym_C2" };
			FreeTileMapData[11] = new string[] { "FG_Sym_C3" };
			FreeTileMapData[12] = new string[] { "FG_Sym_C4" };
			FreeTileMapData[13] = new string[] { "FG_Sym_D" };
			FreeTileMapData[14] = new string[] { "FG_Sym_E" };
			FreeTileMapData[15] = new string[] { "FG_Sym_F" };
			FreeTileMapData[16] = new string[] { "FG_Sym_G" };
			FreeTileMapData[17] = new string[] { "FG_Sym_H" };
			FreeTileMapData[18] = new string[] { "FG_Sym_I" };
			FreeTileMapData[19] = new string[] { "FG_Sym_J" };
			// The free-spin bonus symbol at 20 has no base-game counterpart, which is why the free
			// array is one slot longer.
			FreeTileMapData[20] = new string[] { "FG_Sym_Bonus" };


			// Fills the wheel placeholder array with eight empty compositions; the two loops after
			// it do the same for the six base cash and eight free cash slots.
			for ( int i = 0; i < CASH_DENOMS; i ++ )
			{
				pAnimTileMap_BGWheelStaticSymbols[i] = new AnimatingAEComposition();
			}
			for (int i = 0; i < CASH_DENOMS -2; i++)
			{
				pAnimTileMap_MainCashStaticSymbols[i] = new AnimatingAEComposition();
			}
			for (int i = 0; i < CASH_DENOMS; i++)
			{
				pAnimTileMap_FreeCashStaticSymbols[i] = new AnimatingAEComposition();
			}

			// Runs 20 times, bounded by the base table. Each pass builds free-spin symbol i and
			// base-game symbol i from the name arrays at the same index.
			for ( int i = 0; i < MainTileMapData.Length; i ++ )
			{
				// Animated tile map comprised of an AnimatingTileMap animating between just the one frame (no animation from one tile map to another)
				pAnimTileMap_FreeStaticSymbols[i] = new AnimatingTileMap( GetPhantomTileMap( FreeTileMapData[i] ), null, 0, 0, 0, fStandard_Anim_FPS );

				// Within this loop i never reaches 20, so the guard holds on every pass and both
				// arrays get 20 entries.
				if ( i < MainTileMapData.Length )
				{
					pAnimTileMap_MainStaticSymbols[i] = new AnimatingTileMap( GetPhantomTileMap( MainTileMapData[i] ), null, 0, 0, 0, fStandard_Anim_FPS );
				}
			}
			
			// Gives each of the four bill slide pairs its two-slot inner array. This has to happen
			// before the sample fetches below write into [k][0] and [k][1]; otherwise those writes
			// would dereference null.
			for (int j = 0; j < 4; j++)
			{
				pSamples_BillSlide[j] = new PhantomSample[2];
			}

			// Slot 20 is the one index the tile-map loop leaves empty; it is built from FreeTileMapData[20] here.
			pAnimTileMap_FreeStaticSymbols[20] = new AnimatingTileMap( GetPhantomTileMap( FreeTileMapData[20] ), null, 0, 0, 0, fStandard_Anim_FPS );
            // Phantom audio
			pSample_AwardSparkle = GetPhantomSample( "SND_AwardSparkle" );

            // From here on every fetch goes through this class's GetPhantomSample override, so
            // each stored sample has bUseNewSoundFunctionality set to true.
            pSample_BANGUP2[0] = GetPhantomSample("SND_BANGUP2");
            pSample_BANGUP2_STINGER[0] = GetPhantomSample("SND_BANGUP2_STINGER");
            // Single-bill triggers come from BaseBillTrigger1 to 5, and the multi-bill set below
            // from BaseQuadTrigger1 to 5, both into slots 0 to 4.
            pSamples_BaseSingleBillTrigger[0] = GetPhantomSample("SND_BaseBillTrigger1");
            pSamples_BaseSingleBillTrigger[1] = GetPhantomSample("SND_BaseBillTrigger2");
            pSamples_BaseSingleBillTrigger[2] = GetPhantomSample("SND_BaseBillTrigger3");
            pSamples_BaseSingleBillTrigger[3] = GetPhantomSample("SND_BaseBillTrigger4");
            pSamples_BaseSingleBillTrigger[4] = GetPhantomSample("SND_BaseBillTrigger5");
            pSamples_BaseMultiBillTrigger[0] = GetPhantomSample("SND_BaseQuadTrigger1");
            pSamples_BaseMultiBillTrigger[1] = GetPhantomSample("SND_BaseQuadTrigger2");
            pSamples_BaseMultiBillTrigger[2] = GetPhantomSample("SND_BaseQuadTrigger3");
            pSamples_BaseMultiBillTrigger[3] = GetPhantomSample("SND_BaseQuadTrigger4");
            pSamples_BaseMultiBillTrigger[4] = GetPhantomSample("SND_BaseQuadTrigger5");
            pSample_BigReelClapLoop = GetPhantomSample("SND_BigReelClapLoop");
            pSample_BigWinFireworks = GetPhantomSample("SND_BigWinFireworks");
            pSample_BillMultGoUp = GetPhantomSample("SND_BillMultGoUp");
            // Pair k takes BillSlide 2k+1 in slot 0 and 2k+2 in slot 1; for k = 3 that gives
            // BillSlide7 and BillSlide8.
            pSamples_BillSlide[0][0] = GetPhantomSample("SND_BillSlide1");
            pSamples_BillSlide[0][1] = GetPhantomSample("SND_BillSlide2");
            pSamples_BillSlide[1][0] = GetPhantomSample("SND_BillSlide3");
            pSamples_BillSlide[1][1] = GetPhantomSample("SND_BillSlide4");
            pSamples_BillSlide[2][0] = GetPhantomSample("SND_BillSlide5");
            pSamples_BillSlide[2][1] = GetPhantomSample("SND_BillSlide6");
            pSamples_BillSlide[3][0] = GetPhantomSample("SND_BillSlide7");
            pSamples_BillSlide[3][1] = GetPhantomSample("SND_BillSlide8");
            pSample_BillTrigger = GetPhantomSample("SND_BillTrigger");
            pSample_en_US_BonusTrigger = GetPhantomSample("SND_en_US_BonusTrigger");
            // The cheer set mixes one plain file in slot 0 with two en_US_ files in slots 1 and 2.
            pSamples_CrowdCheer[0] = GetPhantomSample("SND_CrowdCheer2Shorter");
            pSamples_CrowdCheer[1] = GetPhantomSample("SND_en_US_Crowd_CheeringEnd1");
            pSamples_CrowdCheer[2] = GetPhantomSample("SND_en_US_Crowd_CheeringEnd2");
            // Ascending denominations 20 to 500 in slots 0 to 4.
            pSamples_FullScreenBill[0] = GetPhantomSample("SND_en_US_FullScreenSameBill20");
            pSamples_FullScreenBill[1] = GetPhantomSample("SND_en_US_FullScreenSameBill50");
            pSamples_FullScreenBill[2] = GetPhantomSample("SND_en_US_FullScreenSameBill100");
            pSamples_FullScreenBill[3] = GetPhantomSample("SND_en_US_FullScreenSameBill200");
            pSamples_FullScreenBill[4] = GetPhantomSample("SND_en_US_FullScreenSameBill500");
            // The free-spin intro pair comes from the GoBonusIntro files.
            pSamples_FreeSpins_Intro[0] = GetPhantomSample("SND_en_US_GoBonusIntro1");
            pSamples_FreeSpins_Intro[1] = GetPhantomSample("SND_en_US_GoBonusIntro2");
            pSamples_GoodBonus[0] = GetPhantomSample("SND_en_US_GoodBonus1");
            pSamples_GoodBonus[1] = GetPhantomSample("SND_en_US_GoodBonus2");
            pSamples_GoodBonus[2] = GetPhantomSample("SND_en_US_GoodBonus3");
            // Nine great-bonus comments in slots 0 to 8, each at the number in its name minus one.
            pSamples_GreatBonus[0] = GetPhantomSample("SND_en_US_GreatBonus1");
            pSamples_GreatBonus[1] = GetPhantomSample("SND_en_US_GreatBonus2");
            pSamples_GreatBonus[2] = GetPhantomSample("SND_en_US_GreatBonus3");
            pSamples_GreatBonus[3] = GetPhantomSample("SND_en_US_GreatBonus4");
            pSamples_GreatBonus[4] = GetPhantomSample("SND_en_US_GreatBonus5");
            pSamples_GreatBonus[5] = GetPhantomSample("SND_en_US_GreatBonus6");
            pSamples_GreatBonus[6] = GetPhantomSample("SND_en_US_GreatBonus7");
            pSamples_GreatBonus[7] = GetPhantomSample("SND_en_US_GreatBonus8");
            pSamples_GreatBonus[8] = GetPhantomSample("SND_en_US_GreatBonus9");
            // Huge1 to Huge11 into slots 0 to 10, in number order.
            pSamples_WheelWinComment[0] = GetPhantomSample("SND_en_US_Huge1");
            pSamples_WheelWinComment[1] = GetPhantomSample("SND_en_US_Huge2");
            pSamples_WheelWinComment[2] = GetPhantomSample("SND_en_US_Huge3");
            pSamples_WheelWinComment[3] = GetPhantomSample("SND_en_US_Huge4");
            pSamples_WheelWinComment[4] = GetPhantomSample("SND_en_US_Huge5");
            pSamples_WheelWinComment[5] = GetPhantomSample("SND_en_US_Huge6");
            pSamples_WheelWinComment[6] = GetPhantomSample("SND_en_US_Huge7");
            pSamples_WheelWinComment[7] = GetPhantomSample("SND_en_US_Huge8");
            pSamples_WheelWinComment[8] = GetPhantomSample("SND_en_US_Huge9");
            pSamples_WheelWinComment[9] = GetPhantomSample("SND_en_US_Huge10");
            pSamples_WheelWinComment[10] = GetPhantomSample("SND_en_US_Huge11");
            pSamples_MakeItRain[0] = GetPhantomSample("SND_en_US_MakeItRain1");
            pSamples_MakeItRain[1] = GetPhantomSample("SND_en_US_MakeItRain2");
            pSamples_MakeItRain[2] = GetPhantomSample("SND_en_US_MakeItRain3");
            // Seven multiplier comments in slots 0 to 6.
            pSamples_AddingMultipliers[0] = GetPhantomSample("SND_en_US_MultipliersLookingGood1");
            pSamples_AddingMultipliers[1] = GetPhantomSample("SND_en_US_MultipliersLookingGood2");
            pSamples_AddingMultipliers[2] = GetPhantomSample("SND_en_US_MultipliersLookingGood3");
            pSamples_AddingMultipliers[3] = GetPhantomSample("SND_en_US_MultipliersLookingGood4");
            pSamples_AddingMultipliers[4] = GetPhantomSample("SND_en_US_MultipliersLookingGood5");
            pSamples_AddingMultipliers[5] = GetPhantomSample("SND_en_US_MultipliersLookingGood6");
            pSamples_AddingMultipliers[6] = GetPhantomSample("SND_en_US_MultipliersLookingGood7");
            // Pick-again and pick-a-go prompts, three each, in number order.
            pSamples_en_US_PickAgain[0] = GetPhantomSample("SND_en_US_PickAgain1");
            pSamples_en_US_PickAgain[1] = GetPhantomSample("SND_en_US_PickAgain2");
            pSamples_en_US_PickAgain[2] = GetPhantomSample("SND_en_US_PickAgain3");
            pSamples_en_US_PickAGo[0] = GetPhantomSample("SND_en_US_PickAGo1");
            pSamples_en_US_PickAGo[1] = GetPhantomSample("SND_en_US_PickAGo2");
            pSamples_en_US_PickAGo[2] = GetPhantomSample("SND_en_US_PickAGo3");
            pSample_en_US_PressSpin = GetPhantomSample("SND_en_US_PressSpin");
            // Reel bonus intros 1 to 3 and retriggers 1 to 4, each into the slot one below its
            // number.
            pSample_en_US_ReelBonusIntro[0] = GetPhantomSample("SND_en_US_ReelBonusIntro1");
            pSample_en_US_ReelBonusIntro[1] = GetPhantomSample("SND_en_US_ReelBonusIntro2");
            pSample_en_US_ReelBonusIntro[2] = GetPhantomSample("SND_en_US_ReelBonusIntro3");
            pSample_en_US_Retrigger[0] = GetPhantomSample("SND_en_US_Retrigger1");
            pSample_en_US_Retrigger[1] = GetPhantomSample("SND_en_US_Retrigger2");
            pSample_en_US_Retrigger[2] = GetPhantomSample("SND_en_US_Retrigger3");
            pSample_en_US_Retrigger[3] = GetPhantomSample("SND_en_US_Retrigger4");
            // Single utility intro and a single GO pick comment, the latter stored under
            // pSample_GOPickNice1.
            pSample_en_US_UtilitiesIntro1 = GetPhantomSample("SND_en_US_UtilitiesIntro1");
            pSample_GOPickNice1 = GetPhantomSample("SND_en_US_GoPickNice1");
            // UtilitiesSpinFirst takes slot 0 and UtilitiesSpin2 to 5 take slots 1 to 4.
            pSample_en_US_UtilitiesSpin[0] = GetPhantomSample("SND_en_US_UtilitiesSpinFirst");
            pSample_en_US_UtilitiesSpin[1] = GetPhantomSample("SND_en_US_UtilitiesSpin2");
            pSample_en_US_UtilitiesSpin[2] = GetPhantomSample("SND_en_US_UtilitiesSpin3");
            pSample_en_US_UtilitiesSpin[3] = GetPhantomSample("SND_en_US_UtilitiesSpin4");
            pSample_en_US_UtilitiesSpin[4] = GetPhantomSample("SND_en_US_UtilitiesSpin5");
            // Four credit comments, UtilitiesWWCredits1 to 4, in slots 0 to 3.
            pSample_en_US_UtilitiesWWCredits[0] = GetPhantomSample("SND_en_US_UtilitiesWWCredits1");
            pSample_en_US_UtilitiesWWCredits[1] = GetPhantomSample("SND_en_US_UtilitiesWWCredits2");
            pSample_en_US_UtilitiesWWCredits[2] = GetPhantomSample("SND_en_US_UtilitiesWWCredits3");
            pSample_en_US_UtilitiesWWCredits[3] = GetPhantomSample("SND_en_US_UtilitiesWWCredits4");
            // The three free-spin music parts are fetched into separate fields.
            pSample_FS_LittleBrownJug_Intro = GetPhantomSample("SND_FS_LittleBrownJug_Intro");
            pSample_FS_LittleBrownJug_Loop = GetPhantomSample("SND_FS_LittleBrownJug_Loop");
            pSample_FS_LittleBrownJugEnding = GetPhantomSample("SND_FS_LittleBrownJugEnding");
            pSample_FSBillHit = GetPhantomSample("SND_FSBillHit");
            pSample_FSRespinBig = GetPhantomSample("SND_FSRespinBig");
            pSample_FSRespinSmall = GetPhantomSample("SND_FSRespinSmall");
            pSample_GoBillUpgrade = GetPhantomSample("SND_GoBillUpgrade");
            pSample_GoPick = GetPhantomSample("SND_GoPick");
            // Go triggers 1 to 5 in slots 0 to 4.
            pSamples_GoTrigger[0] = GetPhantomSample("SND_GoTrigger1");
            pSamples_GoTrigger[1] = GetPhantomSample("SND_GoTrigger2");
            pSamples_GoTrigger[2] = GetPhantomSample("SND_GoTrigger3");
            pSamples_GoTrigger[3] = GetPhantomSample("SND_GoTrigger4");
            pSamples_GoTrigger[4] = GetPhantomSample("SND_GoTrigger5");
            pSample_MakeItRainClap = GetPhantomSample("SND_MakeItRainClap");
            pSample_MakeItRainSFX = GetPhantomSample("SND_MakeItRainSFX");
            // Music and feature samples, each fetched into its own single field.
            pSample_MBM_BaseSpinsMusicLoopA3 = GetPhantomSample("SND_MBM_BaseSpinsMusicLoopA3");
            pSample_MBM_BigReelIntroMusic_Intro = GetPhantomSample("SND_MBM_BigReelIntroMusic_Intro");
            pSample_MBM_BigReelIntroMusic_Loop = GetPhantomSample("SND_MBM_BigReelIntroMusic_Loop");
            pSample_MBM_BigReelMusicShorter = GetPhantomSample("SND_MBM_BigReelMusicShorter");
            pSample_MBM_MakeItRainMusic = GetPhantomSample("SND_MBM_MakeItRainMusic");
            pSample_MBM_UtilitiesMusic_Intro = GetPhantomSample("SND_MBM_UtilitiesMusic_Intro");
            pSample_MBM_UtilitiesMusic_Loop = GetPhantomSample("SND_MBM_UtilitiesMusic_Loop");
            pSample_MBM_UtilitiesMusicEnding = GetPhantomSample("SND_MBM_UtilitiesMusicEnding");
            pSample_MBMR_Anticipation = GetPhantomSample("SND_MBMR_Anticipation");
            pSample_MBMR_GameIntro = GetPhantomSample("SND_MBMR_GameIntro");
            pSample_MBMRTriggered = GetPhantomSample("SND_MBMRTriggered");
            pSample_MisterMDownAfterWheel = GetPhantomSample("SND_MisterMDownAfterWheel");
            pSample_MultiplierUp = GetPhantomSample("SND_MultiplierUp");
            pSample_PickHandDing = GetPhantomSample("SND_PickHandDing");
            pSample_PickHandSFX380 = GetPhantomSample("SND_PickHandSFX380");
            // Slot 0 is the medium reel end and slots 1 and 2 the two short ones.
            pSamples_ReelEnd[0] = GetPhantomSample("SND_ReelEndMedium");
            pSamples_ReelEnd[1] = GetPhantomSample("SND_ReelEndShortBig");
            pSamples_ReelEnd[2] = GetPhantomSample("SND_ReelEndShortSmall");
            pSample_ReelPushToStartDing = GetPhantomSample("SND_ReelPushToStartDing");
            pSample_reelstop = GetPhantomSample("SND_reelstop");
            pSample_TopReelMultiplyOut = GetPhantomSample("SND_TopReelMultiplyOut");
            pSample_UtilitiesBigWin = GetPhantomSample("SND_UtilitiesBigWin");
            pSample_UtilitiesBigWinEnd = GetPhantomSample("SND_UtilitiesBigWinEnd");
            pSample_UtilitiesCollect = GetPhantomSample("SND_UtilitiesCollect");
            pSample_UtilitiesCollect2x = GetPhantomSample("SND_UtilitiesCollect2x");
            pSample_UtilitiesCreditsBig = GetPhantomSample("SND_UtilitiesCreditsBig");
            pSample_UtilitiesCreditsSmall = GetPhantomSample("SND_UtilitiesCreditsSmall");
            pSample_UtilitiesElectric2x = GetPhantomSample("SND_UtilitiesElectric2x");
            pSample_UtilitiesElectric3x = GetPhantomSample("SND_UtilitiesElectric3x");
            pSample_WheelSpin = GetPhantomSample("SND_WheelSpin");
            // Seven wheel clicks in slots 0 to 6.
            pSamples_WheelSpinClick[0] = GetPhantomSample("SND_WheelSpinClick1");
            pSamples_WheelSpinClick[1] = GetPhantomSample("SND_WheelSpinClick2");
            pSamples_WheelSpinClick[2] = GetPhantomSample("SND_WheelSpinClick3");
            pSamples_WheelSpinClick[3] = GetPhantomSample("SND_WheelSpinClick4");
            pSamples_WheelSpinClick[4] = GetPhantomSample("SND_WheelSpinClick5");
            pSamples_WheelSpinClick[5] = GetPhantomSample("SND_WheelSpinClick6");
            pSamples_WheelSpinClick[6] = GetPhantomSample("SND_WheelSpinClick7");
            pSample_WheelSpinRetrigger = GetPhantomSample("SND_WheelSpinRetrigger");
            pSample_Wheelspin_Style3 = GetPhantomSample("SND_Wheelspin_Style3");
            pSample_Wheelspin_Style2 = GetPhantomSample("SND_Wheelspin_Style2");
            pSample_Wheelspin_Style1 = GetPhantomSample("SND_Wheelspin_Style1");
            // The GoBonusOutro file is stored as the free-spin outro.
            pSample_FreeSpins_Outro = GetPhantomSample("SND_en_US_GoBonusOutro");
            pSample_en_US_UtilitiesOutro = GetPhantomSample("SND_en_US_UtilitiesOutro");
            // Eleven big outro comments in slots 0 to 10.
            pSamples_en_US_UtilitiesOutroBig[0] = GetPhantomSample("SND_en_US_UtilitiesOutroBig1");
            pSamples_en_US_UtilitiesOutroBig[1] = GetPhantomSample("SND_en_US_UtilitiesOutroBig2");
            pSamples_en_US_UtilitiesOutroBig[2] = GetPhantomSample("SND_en_US_UtilitiesOutroBig3");
            pSamples_en_US_UtilitiesOutroBig[3] = GetPhantomSample("SND_en_US_UtilitiesOutroBig4");
            pSamples_en_US_UtilitiesOutroBig[4] = GetPhantomSample("SND_en_US_UtilitiesOutroBig5");
            pSamples_en_US_UtilitiesOutroBig[5] = GetPhantomSample("SND_en_US_UtilitiesOutroBig6");
            pSamples_en_US_UtilitiesOutroBig[6] = GetPhantomSample("SND_en_US_UtilitiesOutroBig7");
            pSamples_en_US_UtilitiesOutroBig[7] = GetPhantomSample("SND_en_US_UtilitiesOutroBig8");
            pSamples_en_US_UtilitiesOutroBig[8] = GetPhantomSample("SND_en_US_UtilitiesOutroBig9");
            pSamples_en_US_UtilitiesOutroBig[9] = GetPhantomSample("SND_en_US_UtilitiesOutroBig10");
            pSamples_en_US_UtilitiesOutroBig[10] = GetPhantomSample("SND_en_US_UtilitiesOutroBig11");
            // Three pick-a-hand prompts and three pick-a-hand-again prompts, each in number order.
            pSamples_en_US_UtilitiesPickAHand[0] = GetPhantomSample("SND_en_US_UtilitiesPickAHand1");
            pSamples_en_US_UtilitiesPickAHand[1] = GetPhantomSample("SND_en_US_UtilitiesPickAHand2");
            pSamples_en_US_UtilitiesPickAHand[2] = GetPhantomSample("SND_en_US_UtilitiesPickAHand3");
            pSamples_en_US_UtilitiesPickAHandAgain[0] = GetPhantomSample("SND_en_US_UtilitiesPickAHandAgain1");
            pSamples_en_US_UtilitiesPickAHandAgain[1] = GetPhantomSample("SND_en_US_UtilitiesPickAHandAgain2");
            pSamples_en_US_UtilitiesPickAHandAgain[2] = GetPhantomSample("SND_en_US_UtilitiesPickAHandAgain3");

            // AEComps
			pAEComp_Anticipation_AECompData = GetAeComposition("Anticipation_AECompData");
			// Background, outro and wheel compositions fetched one by one. The money multiplier
			// template fetched last in this group is modified and cloned later in the sprite loop.
			pAEComp_BG_Bkg_AECompData = GetAeComposition("BG_Bkg_AECompData");
			pAEComp_BG_MoneyCollect_Outro1_AECompData = GetAeComposition("BG_MoneyCollect_Outro1_AECompData");
			pAEComp_BG_MoneyCollect_Outro2_AECompData = GetAeComposition("BG_MoneyCollect_Outro2_AECompData");
			pAEComp_BG_MoneyCollect_Outro3_AECompData = GetAeComposition("BG_MoneyCollect_Outro3_AECompData");
			pAEComp_BG_MoneyCollect_Outro4_AECompData = GetAeComposition("BG_MoneyCollect_Outro4_AECompData");
			pAEComp_BG_MoneyCollect_Outro5_AECompData = GetAeComposition("BG_MoneyCollect_Outro5_AECompData");
			pAEComp_BG_Wheel_Bkg_AECompData = GetAeComposition("BG_Wheel_Bkg_AECompData");
			pAEComp_BG_Wheel_Indicator_AECompData = GetAeComposition("BG_Wheel_Indicator_AECompData");
			pAEComp_BG_Wheel_MoneyMulti_AECompData = GetAeComposition("BG_Wheel_MoneyMulti_AECompData");
            
			// Static small wheel set fetched from the BG_Wheel_Sym_X names.
			pAEComps_BG_Wheel_Symbols_Small[0] = GetAeComposition("BG_Wheel_Sym_A_AECompData");
			pAEComps_BG_Wheel_Symbols_Small[1] = GetAeComposition("BG_Wheel_Sym_B_AECompData");
			pAEComps_BG_Wheel_Symbols_Small[2] = GetAeComposition("BG_Wheel_Sym_C_AECompData");
			pAEComps_BG_Wheel_Symbols_Small[3] = GetAeComposition("BG_Wheel_Sym_D_AECompData");
			pAEComps_BG_Wheel_Symbols_Small[4] = GetAeComposition("BG_Wheel_Sym_E_AECompData");
			// Animated small wheel set. Slot 0 uses the same name as the static set's slot 0, and
			// slots 1 to 4 use the BG_Wheel_SymX names.
			pAEComps_BG_Wheel_Symbols_Small_Anim[0] = GetAeComposition("BG_Wheel_Sym_A_AECompData");
			pAEComps_BG_Wheel_Symbols_Small_Anim[1] = GetAeComposition("BG_Wheel_SymB_AECompData");
			pAEComps_BG_Wheel_Symbols_Small_Anim[2] = GetAeComposition("BG_Wheel_SymC_AECompData");
			pAEComps_BG_Wheel_Symbols_Small_Anim[3] = GetAeComposition("BG_Wheel_SymD_AECompData");
			pAEComps_BG_Wheel_Symbols_Small_Anim[4] = GetAeComposition("BG_Wheel_SymE_AECompData");
			// Large symbols are read in the order Utilities, GoFreeSpins, CommunityChest, and the
			// tops on the next lines use the same order, so index i of each array is the same
			// symbol.
			pAEComps_BG_Wheel_Symbols_Large[0] = GetAeComposition("BG_Wheel_SymUtilities_AECompData");
			pAEComps_BG_Wheel_Symbols_Large[1] = GetAeComposition("BG_Wheel_SymGoFreeSpins_AECompData");
			pAEComps_BG_Wheel_Symbols_Large[2] = GetAeComposition("BG_Wheel_SymCommunityChest_AECompData");
			pAEComps_BG_Wheel_Symbols_Large_Tops[0] = GetAeComposition("BG_Wheel_SymUtilities_Top_AECompData");
			pAEComps_BG_Wheel_Symbols_Large_Tops[1] = GetAeComposition("BG_Wheel_SymGoFreeSpins_Top_AECompData");
			pAEComps_BG_Wheel_Symbols_Large_Tops[2] = GetAeComposition("BG_Wheel_SymCommunityChest_Top_AECompData");
			pAEComp_Bonus_Award_Collect2x_AECompData = GetAeComposition("Bonus_Award_Collect2x_AECompData");
			pAEComp_Bonus_Award_PickAHand_AECompData = GetAeComposition("Bonus_Award_PickAHand_AECompData");
			// The Glow field reads the PinkGlow file, and the Grey field on the next line reads
			// the Glow file.
			pAEComp_Bonus_Award_Collect_X2_Glow_AECompData = GetAeComposition("Bonus_Award_Collect_X2_PinkGlow_AECompData");
			pAEComp_Bonus_Award_Collect_X2_Grey_AECompData = GetAeComposition("Bonus_Award_Collect_X2_Glow_AECompData");
			pAEComp_Bonus_Award_Spin_AECompData = GetAeComposition("Bonus_Award_Spin_AECompData");
			pAEComp_Bonus_Bkg_AECompData = GetAeComposition("Bonus_Bkg_AECompData");
			pAEComp_Bonus_Wheel_Bkg_AECompData = GetAeComposition("Bonus_Wheel_Bkg_AECompData");
			pAEComp_Bonus_Wheel_Sym_A_AECompData = GetAeComposition("Bonus_Wheel_Sym_A_AECompData");

			// Each of the four 2x and 3x compositions is set to loop right after it is fetched.
			pAEComp_Bonus_Wheel_Sym_B2xIdle_AECompData = GetAeComposition("Bonus_Wheel_Sym_B2xIdle_AECompData");
			pAEComp_Bonus_Wheel_Sym_B2xIdle_AECompData.SetLoops(true);
			pAEComp_Bonus_Wheel_Sym_B2xWin_AECompData = GetAeComposition("Bonus_Wheel_Sym_B2xWin_AECompData");
			pAEComp_Bonus_Wheel_Sym_B2xWin_AECompData.SetLoopFlag(true);
			pAEComp_Bonus_Wheel_Sym_B3xIdle_AECompData = GetAeComposition("Bonus_Wheel_Sym_B3xIdle_AECompData");
			pAEComp_Bonus_Wheel_Sym_B3xIdle_AECompData.SetLoopFlag(true);
			pAEComp_Bonus_Wheel_Sym_B3xWin_AECompData = GetAeComposition("Bonus_Wheel_Sym_B3xWin_AECompData");
			pAEComp_Bonus_Wheel_Sym_B3xWin_AECompData.SetLoopFlag(true);
			pAEComp_Bonus_Wheel_Sym_B_AECompData = GetAeComposition("Bonus_Wheel_Sym_B_AECompData");
			pAEComp_FG_Bkg_AECompData = GetAeComposition("FG_Bkg_AECompData");
			pAEComp_FG_Pick_Intro_AECompData = GetAeComposition("FG_Pick_Intro_AECompData");
			pAEComp_FG_Pickem_Idle_AECompData = GetAeComposition("FG_Pickem_Idle_AECompData");
			pAEComp_FG_Pickem_Picked_AECompData = GetAeComposition("FG_Pickem_Picked_AECompData");
			pAEComp_FG_Sym_Go_AECompData = GetAeComposition("FG_Sym_Go_AECompData");
			pAEComp_FG_Wheel_Bkg_AECompData = GetAeComposition("FG_Wheel_Bkg_AECompData");
			pAEComp_FG_Wheel_Indicator_AECompData = GetAeComposition("FG_Wheel_Indicator_AECompData");
			
			// Help_Page1 to Help_Page8 into slots 0 to 7; the sprite loop wraps each directly,
			// without a clone.
			pAEComps_HelpPages[0] = GetAeComposition("Help_Page1_AECompData");
			pAEComps_HelpPages[1] = GetAeComposition("Help_Page2_AECompData");
			pAEComps_HelpPages[2] = GetAeComposition("Help_Page3_AECompData");
			pAEComps_HelpPages[3] = GetAeComposition("Help_Page4_AECompData");
			pAEComps_HelpPages[4] = GetAeComposition("Help_Page5_AECompData");
			pAEComps_HelpPages[5] = GetAeComposition("Help_Page6_AECompData");
			pAEComps_HelpPages[6] = GetAeComposition("Help_Page7_AECompData");
			pAEComps_HelpPages[7] = GetAeComposition("Help_Page8_AECompData");
			
			// Money and pay box templates; the grids and pay box arrays later wrap clones of them.
			pAEComp_Sym_Money_AECompData = GetAeComposition("Sym_Money_AECompData");
			pAEComp_Sym_Money_Hit_AECompData = GetAeComposition("Sym_Money_Hit_AECompData");
			pAEComp_Sym_PayBox_AECompData = GetAeComposition("Sym_PayBox_AECompData");
			pAEComp_FG_Sym_PayBox_AECompData = GetAeComposition("FG_Sym_PayBox_AECompData");
			pAEComp_BG_Wheel_Spin_AECompData = GetAeComposition("BG_Wheel_Spin_AECompData");
			pAEComp_BG_Wheel_Spin2_AECompData = GetAeComposition("BG_Wheel_Spin2_AECompData");
			pAEComp_BG_Wheel_SpinLarge_AECompData = GetAeComposition("BG_Wheel_SpinLarge_AECompData");
			pAEComp_BG_BigWinMeter_AECompData = GetAeComposition("BG_BigWinMeter_AECompData");
			pAEComp_FG_Intro_AECompData = GetAeComposition("FG_Intro_AECompData");
			pAEComp_BG_MakeItRain_MrM_AECompData = GetAeComposition("BG_MakeItRain_MrM_AECompData");
			// The field name and the asset name differ; the composition is read from
			// BG_PressToSpin_AECompData.
			pAEComp_PressToSpin = GetAeComposition("BG_PressToSpin_AECompData");
			pAEComp_FG_Retrigger_AECompData = GetAeComposition("FG_Retrigger_AECompData");
			// The retrigger composition is set to loop with SetLoops as soon as it is fetched.
			pAEComp_FG_Retrigger_AECompData.SetLoops(true);
			pAEComp_FG_Retrigger_Intro_AECompData = GetAeComposition("FG_Retrigger_Intro_AECompData");
			pAEComp_FG_Pickem_Banner_AECompData = GetAeComposition("FG_Pickem_Banner_AECompData");
			pAEComp_FG_Anticipation_AECompData = GetAeComposition("FG_Anticipation_AECompData");
			pAEComp_FG_Sym_Money_Hit_AECompData = GetAeComposition("FG_Sym_Money_Hit_AECompData");
			pAEComp_FG_Sym_Money_AECompData = GetAeComposition("FG_Sym_Money_AECompData");
			pAEComp_BG_Wheel_PressToSpin_AECompData = GetAeComposition("BG_Wheel_PressToSpin_AECompData");
			pAEComp_BG_Wheel_PressToSpin_Idle_AECompData = GetAeComposition("BG_Wheel_PressToSpin_Idle_AECompData");
			// The idle press-to-spin composition loops; the non-idle one fetched just before it
			// does not.
			pAEComp_BG_Wheel_PressToSpin_Idle_AECompData.SetLoopFlag(true);

			// Bonus character animations, each fetched with the exact spelling used when it was
			// registered.
			pAEComp_Bonus_MrM_Idle = GetAeComposition("Bonus_MrMonopoply_Idle_AECompData");
			pAEComp_Bonus_MrM_Idle2 = GetAeComposition("Bonus_MrMonopoly_Idle2_AECompData");
			pAEComp_Bonus_MrM_LeftHand = GetAeComposition("Bonus_MrMonopoly_LeftHand_AECompData");
			pAEComp_Bonus_MrM_LeftBothHands = GetAeComposition("Bonus_MrMonopoplyLeftBothHands_AECompData");
			pAEComp_Bonus_MrM_RightHand = GetAeComposition("Bonus_MrMonopoly_RightHand_AECompData");
			pAEComp_Bonus_MrM_RightBothHands = GetAeComposition("Bonus_MrMonopoly_RightBothHands_AECompData");
			pAEComp_Bonus_Intro = GetAeComposition("Bonus_Intro_AECompData");

            #region FreeSpin AEComp Wheel
			// Slots 0, 2 and 4 are fetched. The slots after each are Clone() results cast back
			// with as, so a Clone() that returned another type would leave that slot null.
			pAEComps_FG_Wheel[0] = GetAeComposition("FG_Wheel_Sym_A_AECompData");
			pAEComps_FG_Wheel[1] = (pAEComps_FG_Wheel[0].Clone() as AnimatingAEComposition);
			pAEComps_FG_Wheel[2] = GetAeComposition("FG_Wheel_Sym_B_AECompData");
			pAEComps_FG_Wheel[3] = (pAEComps_FG_Wheel[2].Clone() as AnimatingAEComposition);
			pAEComps_FG_Wheel[4] = GetAeComposition("FG_Wheel_Sym_C_AECompData");
			pAEComps_FG_Wheel[5] = (pAEComps_FG_Wheel[4].Clone() as AnimatingAEComposition);
			pAEComps_FG_Wheel[6] = (pAEComps_FG_Wheel[4].Clone() as AnimatingAEComposition);

			// Each wheel slot gets a different number texture on layer 1, so clones of one file
			// end up showing different numbers.
			this.SetFGWheelSprite(pAEComps_FG_Wheel[0], "FG_Wheel_NumberA2");
			this.SetFGWheelSprite(pAEComps_FG_Wheel[1], "FG_Wheel_NumberA8");
			this.SetFGWheelSprite(pAEComps_FG_Wheel[2], "FG_Wheel_NumberB3");
			this.SetFGWheelSprite(pAEComps_FG_Wheel[3], "FG_Wheel_NumberB5");
			this.SetFGWheelSprite(pAEComps_FG_Wheel[4], "FG_Wheel_NumberC10");
			this.SetFGWheelSprite(pAEComps_FG_Wheel[5], "FG_Wheel_NumberC20");
			this.SetFGWheelSprite(pAEComps_FG_Wheel[6], "FG_Wheel_NumberC50");
			#endregion

            // NewPhantomParticleSystem comps
			pParticle_Anticipation = GetNewParticleSystem("Anticipation");
			// Award and collect sparkles are fetched and stored unchanged.
			pParticle_Bonus_AwardSparkle1 = GetNewParticleSystem("Bonus_AwardSparkle1");
			pParticle_Bonus_AwardSparkle2 = GetNewParticleSystem("Bonus_AwardSparkle2");
			pParticle_MoneyCollectSparkle = GetNewParticleSystem("MoneyCollectSparkle");
			pParticle_MoneyCollectSparkleStatic = GetNewParticleSystem("MoneyCollectSparkleStatic");
			pParticle_BG_Wheel_Transition = GetNewParticleSystem("BG_Wheel_Transition");
			pParticle_BigWin = GetNewParticleSystem("BG_BigWin");
			// The big-win particle system loops, and its sprite further down wraps it without a
			// clone.
			pParticle_BigWin.SetLoopFlag(true);
			pParticle_BG_Wheel_Sym_Particle = GetNewParticleSystem("BG_Wheel_SymLargeSparkle");
			// The wheel-symbol sparkle loops before it is cloned for each large wheel symbol.
			pParticle_BG_Wheel_Sym_Particle.SetLoopFlag(true);
			// Throw template, cloned twice for the left and right throw sprites.
			pParticle_BG_MakeItRainThrow = GetNewParticleSystem("BG_MakeItRainThrow");
			// Non-Reel make-it-rain files go into pParticles_MakeItRainThrow in the order 20, 50,
			// 100, 200, 500 and mix.
			pParticles_MakeItRainThrow[0] = GetNewParticleSystem("BG_MakeItRain20");
			pParticles_MakeItRainThrow[1] = GetNewParticleSystem("BG_MakeItRain50");
			pParticles_MakeItRainThrow[2] = GetNewParticleSystem("BG_MakeItRain100");
			pParticles_MakeItRainThrow[3] = GetNewParticleSystem("BG_MakeItRain200");
			pParticles_MakeItRainThrow[4] = GetNewParticleSystem("BG_MakeItRain500");
			pParticles_MakeItRainThrow[5] = GetNewParticleSystem("BG_MakeItRainMix");
			// Reel make-it-rain files go into pParticles_MakeItRain in the same six-slot order.
			pParticles_MakeItRain[0] = GetNewParticleSystem("BG_MakeItRain_Reel20");
			pParticles_MakeItRain[1] = GetNewParticleSystem("BG_MakeItRain_Reel50");
			pParticles_MakeItRain[2] = GetNewParticleSystem("BG_MakeItRain_Reel100");
			pParticles_MakeItRain[3] = GetNewParticleSystem("BG_MakeItRain_Reel200");
			pParticles_MakeItRain[4] = GetNewParticleSystem("BG_MakeItRain_Reel500");
			pParticles_MakeItRain[5] = GetNewParticleSystem("BG_MakeItRain_ReelMix");

			// Font
			pFont_BonusMeterFont                  = GetPhantomFont("Font1", "BonusMeterFont_");
			// Five fonts from the same Font1 asset, told apart by their prefixes.
			pFont_MonopolyBlackFont               = GetPhantomFont("Font1", "MonopolyBlackFont_");
			pFont_MoneyCollectMultiFont           = GetPhantomFont("Font1", "BG_MoneyCollectMultiFont_");
			pFont_InfoText                        = GetPhantomFont("Font1", "FG_InfoFont_");
			pFont_BonusWheelSymFont               = GetPhantomFont("Font1", "Bonus_Wheel_SymFont_");
            #region sprite creation
			// One pass per denomination slot, 0 to 7, but most work is gated by index. The i < 1
			// block runs once, i < 2 twice, i < 3 three times, i < 5 five times and i < 6 six
			// times, and the pay chart line runs on all eight passes. These blocks use the loop
			// counter only as a slot index, not as a denomination.
			for ( int i = 0; i < CASH_DENOMS; i ++ )
			{ 
				// Single sprites built once. Positions come from the coordinate loader set earlier
				// in InitializeAssets, whose GetRect(n) rects give a centre through Center() or a
				// width through w. Sprites without a rect use pPoint_CENTER.
				if ( i < 1 )
				{
					pSprite_BG_Wheel_PressToSpin                    = PhantomSpriteFactory.CreateAnimatingAECompSprite(pAEComp_BG_Wheel_PressToSpin_AECompData, pPoint_CENTER, 0f );
					pSprite_BG_Wheel_PressToSpin_Idle			    = PhantomSpriteFactory.CreateAnimatingAECompSprite(pAEComp_BG_Wheel_PressToSpin_Idle_AECompData, pPoint_CENTER, 0f );
					// Info text words are centred on rects 46 to 51 and the bonus spin font on
					// rect 52. The font sprite starts with empty text.
					pSprite_InfoText_Last					    = PhantomSpriteFactory.CreateTextureSprite(pTexture_InfoText_Last, pCoordLoader_MonopolyBigMoneyReel.GetRect(47).Center(), 0f);
					pSprite_InfoText_More					    = PhantomSpriteFactory.CreateTextureSprite(pTexture_InfoText_More, pCoordLoader_MonopolyBigMoneyReel.GetRect(51).Center(), 0f);
					pSprite_InfoText_FreeSpin                    = PhantomSpriteFactory.CreateTextureSprite(pTexture_InfoText_FreeSpin, pCoordLoader_MonopolyBigMoneyReel.GetRect(49).Center(), 0f);
					pSprite_InfoText_S                            = PhantomSpriteFactory.CreateTextureSprite(pTexture_InfoText_S, pCoordLoader_MonopolyBigMoneyReel.GetRect(48).Center(), 0f);
					pSprite_InfoText_With						= PhantomSpriteFactory.CreateTextureSprite(pTexture_InfoText_With, pCoordLoader_MonopolyBigMoneyReel.GetRect(50).Center(), 0f);
					pSprite_InfoText_GO					        = PhantomSpriteFactory.CreateTextureSprite(pTexture_InfoText_GO, pCoordLoader_MonopolyBigMoneyReel.GetRect(46).Center(), 0f);
					pSprite_BonusSpinText			            = PhantomSpriteFactory.CreateFontSprite(pFont_InfoText, pCoordLoader_MonopolyBigMoneyReel.GetRect(52).Center(), 0, string.Empty, 1f);
					// The outro sprite wraps a clone of the picked composition, leaving the
					// template itself unwrapped.
					pSprite_PickemTiles_Outro        			= PhantomSpriteFactory.CreateAnimatingAECompSprite((pAEComp_FG_Pickem_Picked_AECompData.Clone() as AnimatingAEComposition), pPoint_CENTER, 0f );
					pSprite_PickemBanner        			    = PhantomSpriteFactory.CreateAnimatingAECompSprite(pAEComp_FG_Pickem_Banner_AECompData, pPoint_CENTER, 0f );
					// Looping is switched on through the sprite's GetAEComp() after the banner
					// sprite is built.
					pSprite_PickemBanner.GetAEComp().SetLoopFlag(true);

					// The press-to-spin sprite wraps a clone rather than the template field.
					pSprite_PressToSpin						    = PhantomSpriteFactory.CreateAnimatingAECompSprite(((pAEComp_PressToSpin.Clone()) as AnimatingAEComposition), pPoint_CENTER, 0f );
					
					// Both throw sprites wrap separate clones of the throw system and start at a
					// default PhantomPoint. They are placed into layers 4 and 5 of the composition
					// next, and only then is the composition wrapped into pSprite_MakeItRain_MrM.
					pSprite_MakeItRainThrow_Left				= PhantomSpriteFactory.CreateParticleSprite(pParticle_BG_MakeItRainThrow.Clone(), new PhantomPoint(), 1, true, true);
					pSprite_MakeItRainThrow_Right				= PhantomSpriteFactory.CreateParticleSprite(pParticle_BG_MakeItRainThrow.Clone(), new PhantomPoint(), 1, true, true);
					pAEComp_BG_MakeItRain_MrM_AECompData.ReplaceLayerWithPhantomSprite(4, pSprite_MakeItRainThrow_Left);
					pAEComp_BG_MakeItRain_MrM_AECompData.ReplaceLayerWithPhantomSprite(5, pSprite_MakeItRainThrow_Right);
					pAEComp_BG_MakeItRain_MrM_AECompData.SetAttachedLayersToAnimateSimultaneously(true);

					pSprite_MakeItRain_MrM					    = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComp_BG_MakeItRain_MrM_AECompData, pPoint_CENTER, 0f );
					
					pSprite_FS_Intro						    = PhantomSpriteFactory.CreateAnimatingAECompSprite(pAEComp_FG_Intro_AECompData, pPoint_CENTER, 0f );
					
					// The big-win particle sprite wraps the looping system directly, without a
					// clone.
					pSprite_BigWin_Particle				        = PhantomSpriteFactory.CreateParticleSprite( pParticle_BigWin, pPoint_CENTER, 0, true, true );
					// The big-win meter wraps a clone and shares the centre of rect 77 with the
					// rays sprite.
					pSprite_BigWin_Left					        = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_BG_BigWinMeter_AECompData.Clone() as AnimatingAEComposition), pCoordLoader_MonopolyBigMoneyReel.GetRect(77).Center(), 0f );
					pSprite_BigWinRays					        = PhantomSpriteFactory.CreateTextureSprite( pTexture_BigWinRays, pCoordLoader_MonopolyBigMoneyReel.GetRect(77).Center(), 0f);
					// The rays texture is drawn at three times its size around that shared centre.
					pSprite_BigWinRays.SetScale( 3 );
					pSprite_BigWinFont			                = PhantomSpriteFactory.CreateFontSprite( pFont_BonusMeterFont, pCoordLoader_MonopolyBigMoneyReel.GetRect(78).Center(), 0, string.Empty, 1f );
					// Text is kept within the width of rect 78, the same rect whose centre places
					// the font sprite.
					pSprite_BigWinFont.SetDrawWithinWidth(pCoordLoader_MonopolyBigMoneyReel.GetRect(78).w);
					
					// Both spin wheels wrap clones and sit on rect 38, as do the large wheel and
					// the overlay.
					pSprites_BG_Wheel[0]                        = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_BG_Wheel_Spin_AECompData.Clone() as AnimatingAEComposition), pCoordLoader_MonopolyBigMoneyReel.GetRect(38).Center(), 0f  );
					pSprites_BG_Wheel[1]                        = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_BG_Wheel_Spin2_AECompData.Clone() as AnimatingAEComposition), pCoordLoader_MonopolyBigMoneyReel.GetRect(38).Center(), 0f  );
					pSprite_BG_WheelLarge                       = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComp_BG_Wheel_SpinLarge_AECompData, pCoordLoader_MonopolyBigMoneyReel.GetRect(38).Center(), 0f  );
					
					// Each anticipation particle sprite wraps its own Clone() result. Each goes
					// into layer 0 of its composition before the composition is looped and then
					// wrapped, so the sprites built below carry the particle layer.
					pSprite_Anticipation_Particle 				= PhantomSpriteFactory.CreateParticleSprite( pParticle_Anticipation.Clone(), pPoint_CENTER, 1, false, false );
					pSprite_FS_Anticipation_Particle 				= PhantomSpriteFactory.CreateParticleSprite( pParticle_Anticipation.Clone(), pPoint_CENTER, 1, false, false );
					pAEComp_Anticipation_AECompData.ReplaceLayerWithPhantomSprite(0, pSprite_Anticipation_Particle);
					pAEComp_Anticipation_AECompData.SetAttachedLayersToAnimateSimultaneously( true );
					pAEComp_Anticipation_AECompData.SetLoopFlag( true );
					pAEComp_FG_Anticipation_AECompData.ReplaceLayerWithPhantomSprite(0, pSprite_FS_Anticipation_Particle);
					pAEComp_FG_Anticipation_AECompData.SetAttachedLayersToAnimateSimultaneously( true );
					pAEComp_FG_Anticipation_AECompData.SetLoopFlag( true );
					pSprite_Anticipation		 				= PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComp_Anticipation_AECompData, pPoint_CENTER, 1f );
					pSprite_FS_Anticipation		 				= PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComp_FG_Anticipation_AECompData, pPoint_CENTER, 1f );
					// The overlay and the two curves are texture sprites; the curves sit on rects
					// 75 and 76.
					pSprite_BG_Wheel_Overlay                    = PhantomSpriteFactory.CreateTextureSprite( pTexture_WheelOverlay, pCoordLoader_MonopolyBigMoneyReel.GetRect(38).Center(), 0f  );
					pSprite_BG_WheelCurve_Right                 = PhantomSpriteFactory.CreateTextureSprite( pTexture_WheelCurve, pCoordLoader_MonopolyBigMoneyReel.GetRect(75).Center(), 0f  );
					pSprite_BG_WheelCurve_Left                  = PhantomSpriteFactory.CreateTextureSprite( pTexture_WheelCurve, pCoordLoader_MonopolyBigMoneyReel.GetRect(76).Center(), 0f  );
					
					// The left curve reuses the same texture as the right one, mirrored.
					pSprite_BG_WheelCurve_Left.SetHorizontalFlip( true );
					// The overlay is drawn at 2.8 times its size.
					pSprite_BG_Wheel_Overlay.SetScale( 2.8f );
					// Background sprites wrap their compositions directly; only the indicator
					// below uses a clone.
					pSprite_BG_Bkg 				                = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComp_BG_Bkg_AECompData, pPoint_CENTER, 1f );
					pSprite_FS_Bkg 				                = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComp_FG_Bkg_AECompData, pPoint_CENTER, 1f );
					pSprite_Bonus_Bkg 				            = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComp_Bonus_Bkg_AECompData, pPoint_CENTER, 0f );
					pSprite_BG_Wheel_Transition			        = PhantomSpriteFactory.CreateParticleSprite( pParticle_BG_Wheel_Transition, pPoint_CENTER, 0, true, true ); 
					pSprite_BG_Wheel_Bkg		 		        = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComp_BG_Wheel_Bkg_AECompData, pPoint_CENTER, 0f );
					pSprite_BG_Wheel_Indicator 				    = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_BG_Wheel_Indicator_AECompData.Clone() as AnimatingAEComposition), pPoint_CENTER, 0f ); 
				}

				// Runs for i = 0 and 1. Each pass builds a fresh sparkle and a font sprite, places
				// them on layers 2 and 1 of the shared multiplier template, and then clones the
				// template. Pass 0 centres its clone on rect 81 and pass 1 on rect 82.
				if ( i < 2 )
				{
					pSprites_MoneyCollectSparkleStatic[i] = PhantomSpriteFactory.CreateParticleSprite( pParticle_MoneyCollectSparkleStatic.Clone(), new PhantomPoint(), 1, true, true );
					pSprites_WheelHitFont[i] = PhantomSpriteFactory.CreateFontSprite( pFont_MoneyCollectMultiFont, pPoint_CENTER, 1, string.Empty, 1f );

					pAEComp_BG_Wheel_MoneyMulti_AECompData.ReplaceLayerWithPhantomSprite(2, pSprites_MoneyCollectSparkleStatic[i] );
					pAEComp_BG_Wheel_MoneyMulti_AECompData.ReplaceLayerWithPhantomSprite(1, pSprites_WheelHitFont[i] );
					pAEComp_BG_Wheel_MoneyMulti_AECompData.SetAttachedLayersToAnimateSimultaneously(true);
					
					pSprites_BG_Wheel_MoneyMulti[i]             = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_BG_Wheel_MoneyMulti_AECompData.Clone() as AnimatingAEComposition), pCoordLoader_MonopolyBigMoneyReel.GetRect(81+i).Center(), 0f  );

				}
				// Runs for the three large wheel symbols, i = 0 to 2.
				if ( i < 3 )
				{
					// These first sprites are replaced on the last line of this block by a new
					// sprite built after the composition is configured. Only the second sprite
					// stays in pSprites_Wheel_Sym_Large.
					pSprites_Wheel_Sym_Large[i]                 = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComps_BG_Wheel_Symbols_Large[i], new PhantomPoint(), 1f );
					pSprites_Wheel_Sym_Large_Tops[i]            = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComps_BG_Wheel_Symbols_Large_Tops[i], new PhantomPoint(), 1f );
					pAEComps_BG_Wheel_Symbols_Large[i].SetLoopFlag( true );

					// Clipped against rect 79 as a relative clip rect, enabled on the next line.
					pAEComps_BG_Wheel_Symbols_Large[i].CreateRelativeClipRect( pCoordLoader_MonopolyBigMoneyReel.GetRect(79) );
					pAEComps_BG_Wheel_Symbols_Large[i].SetRelativeClipRect( true );

                    pSprites_BG_Wheel_Sym_Particle[i] = PhantomSpriteFactory.CreateParticleSprite( pParticle_BG_Wheel_Sym_Particle.Clone(), pPoint_CENTER, 1, true, true );

                    // Layers 1 to 4 are tinted with colour i. For i = 2 that colour is 0, 93/255
                    // (about 0.365), 1 and 1.
                    for (int j = 1; j < 5; j++)
                    {
                        pAEComps_BG_Wheel_Symbols_Large[i].SetColorForLayer(j, pColors_BG_WheelSym[i]);
                    }

					// The sparkle sprite takes layer 5 after the tint loop, which only touches
					// layers 1 to 4.
					pAEComps_BG_Wheel_Symbols_Large[i].ReplaceLayerWithPhantomSprite(5, pSprites_BG_Wheel_Sym_Particle[i] );
					pAEComps_BG_Wheel_Symbols_Large[i].SetAttachedLayersToAnimateSimultaneously(true);
					
					pSprites_Wheel_Sym_Large[i]                 = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComps_BG_Wheel_Symbols_Large[i], new PhantomPoint(), 1f );
				}

				// Runs for the five small symbols and pick tiles, i = 0 to 4.
				if ( i < 5 )
				{
					// The animated small symbols loop and are clipped against rect 81.
					pAEComps_BG_Wheel_Symbols_Small_Anim[i].SetLoopFlag( true );
					pAEComps_BG_Wheel_Symbols_Small_Anim[i].CreateRelativeClipRect( pCoordLoader_MonopolyBigMoneyReel.GetRect(81) );
					pAEComps_BG_Wheel_Symbols_Small_Anim[i].SetRelativeClipRect( true );
                    // Slot 0 keeps its own colours. For i from 1 to 4, layers 1 to 4 take small
                    // colour i - 1, so i = 4 uses the last of the four colours.
                    if (i > 0)
                    {
                        for (int j = 1; j < 5; j++)
                        {
                            pAEComps_BG_Wheel_Symbols_Small_Anim[i].SetColorForLayer(j, pColors_BG_WheelSym_Small[i - 1]);
                        }
                    }

					// Two clones per symbol go into slots i and i + 5. For i = 2 these are slots 2
					// and 7 in both the animated and static arrays.
					pSprites_Wheel_Sym_Anim[i]                  = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComps_BG_Wheel_Symbols_Small_Anim[i].Clone() as AnimatingAEComposition), new PhantomPoint(), 1f );
					pSprites_Wheel_Sym_Anim[i+5]                = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComps_BG_Wheel_Symbols_Small_Anim[i].Clone() as AnimatingAEComposition), new PhantomPoint(), 1f );
					
					pSprites_Wheel_Sym[i]                       = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComps_BG_Wheel_Symbols_Small[i].Clone() as AnimatingAEComposition), new PhantomPoint(), 1f );
					pSprites_Wheel_Sym[i+5]                     = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComps_BG_Wheel_Symbols_Small[i].Clone() as AnimatingAEComposition), new PhantomPoint(), 1f );

					// Each GO sprite wraps its own clone; the glow sprites share one texture.
					pSprites_LandedGoSymbols[i]                 = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_FG_Sym_Go_AECompData.Clone() as AnimatingAEComposition), pPoint_CENTER, 0f );
					pSprites_MoneyGlow[i]                       = PhantomSpriteFactory.CreateTextureSprite( pTexture_MoneyGlow, pPoint_CENTER, 0f );
					// Multiplier text sprites start with empty text and fade level 0.
					pSprites_MultiCashText[i]	                = PhantomSpriteFactory.CreateFontSprite( pFont_MoneyCollectMultiFont, new PhantomPoint(), 1, string.Empty, 1f );
					pSprites_MultiCashText[i].SetFadeLevel(0);

					// Tile i is read from rect 53 + i, so tile 4 uses rect 57. Intro and idle
					// sprites share that centre, and only the idle one loops.
					pRects_PickemTiles[i]			            = pCoordLoader_MonopolyBigMoneyReel.GetRect(53+i);
					pSprites_PickemTiles_Intro[i]     			= PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_FG_Pick_Intro_AECompData.Clone() as AnimatingAEComposition), pRects_PickemTiles[i].Center(), 0f );
					pSprites_PickemTiles_Idle[i]     			= PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_FG_Pickem_Idle_AECompData.Clone() as AnimatingAEComposition), pRects_PickemTiles[i].Center(), 0f );
					pSprites_PickemTiles_Idle[i].GetAEComp().SetLoopFlag( true );
				}

				// Runs for i = 0 to 5, the six make-it-rain slots.
				if ( i < 6 )
				{
					pSprites_MakeItRainDenoms[i]                = PhantomSpriteFactory.CreateParticleSprite( pParticles_MakeItRain[i], pPoint_CENTER, 0, true, true );
					pSprites_MakeItRainShower[i]                = PhantomSpriteFactory.CreateParticleSprite( pParticles_MakeItRainThrow[i], pPoint_CENTER, 0, true, true );
				}
				
				// Runs on all eight passes, one help page per pass.
				pSprites_PayCharts[i]                           = PhantomSpriteFactory.CreateAnimatingAECompSprite( pAEComps_HelpPages[i], pPoint_CENTER, 1f );
			}
			// Allocates every inner array of the cash grids before any sprite is stored in them;
			// the pick cash array gets four slots per denomination.
			for ( int i = 0; i < CASH_DENOMS; i ++ )
			{
				pSprites_CashSprites1[i] = new PhantomSprite[5][];
				pSprites_CashSprites2[i] = new PhantomSprite[5][];
				pSprites_PickemCash[i] = new PhantomSprite[4];
				pSprites_StraightCash[i] = new PhantomSprite[5][];
				for ( int j = 0; j < 5; j ++ )
				{
					pSprites_CashSprites1[i][j] = new PhantomSprite[4];
					pSprites_CashSprites2[i][j] = new PhantomSprite[4];
					pSprites_StraightCash[i][j] = new PhantomSprite[4];
				}
			}

			// Builds the four money grids, 20 sprites each, each wrapping its own clone of its
			// template. In the same inner loop it fills the cash grids for every [j][k].
			for ( int j = 0; j < 5; j ++ )
			{
				pSprites_Sym_Money[j] = new PhantomSprite[4];
				pSprites_FG_Sym_Money[j] = new PhantomSprite[4];
				pSprites_FG_Sym_Money_Hit[j] = new PhantomSprite[4];
				pSprites_Sym_Money_Hit[j]               = new PhantomSprite[4];
				for ( int k = 0; k < 4; k ++ )
				{
					pSprites_Sym_Money[j][k]             = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_Sym_Money_AECompData.Clone() as AnimatingAEComposition), pPoint_CENTER, 0f );
					pSprites_FG_Sym_Money[j][k]             = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_FG_Sym_Money_AECompData.Clone() as AnimatingAEComposition), pPoint_CENTER, 0f );
					pSprites_Sym_Money_Hit[j][k]             = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_Sym_Money_Hit_AECompData.Clone() as AnimatingAEComposition), pPoint_CENTER, 0f );
					pSprites_FG_Sym_Money_Hit[j][k]             = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_FG_Sym_Money_Hit_AECompData.Clone() as AnimatingAEComposition), pPoint_CENTER, 0f );
					
					// Slots 0 to 4 take 20 to 500, slot 6 takes 30 and slot 7 takes 1000. Slot 5
					// is not written here, so its 20 entries stay null in both cash grids.
					pSprites_CashSprites1[0][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_20, pPoint_CENTER, 1f );
					pSprites_CashSprites1[1][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_50, pPoint_CENTER, 1f );
					pSprites_CashSprites1[2][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_100, pPoint_CENTER, 1f );
					pSprites_CashSprites1[3][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_200, pPoint_CENTER, 1f );
					pSprites_CashSprites1[4][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_500, pPoint_CENTER, 1f );
					pSprites_CashSprites1[6][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_30, pPoint_CENTER, 1f );
					pSprites_CashSprites1[7][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_1000, pPoint_CENTER, 1f );
					
					pSprites_CashSprites2[0][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_20, pPoint_CENTER, 1f );
					pSprites_CashSprites2[1][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_50, pPoint_CENTER, 1f );
					pSprites_CashSprites2[2][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_100, pPoint_CENTER, 1f );
					pSprites_CashSprites2[3][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_200, pPoint_CENTER, 1f );
					pSprites_CashSprites2[4][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_500, pPoint_CENTER, 1f );
					pSprites_CashSprites2[6][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_30, pPoint_CENTER, 1f );
					pSprites_CashSprites2[7][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_1000, pPoint_CENTER, 1f );
                    
					// Each straight-cash sprite is scaled to 0.8455 right after it is created.
					pSprites_StraightCash[0][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_20_Collect, pPoint_CENTER, 1f );
					pSprites_StraightCash[0][j][k].SetScale(0.8455f);
					pSprites_StraightCash[1][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_50_Collect, pPoint_CENTER, 1f );
					pSprites_StraightCash[1][j][k].SetScale(0.8455f);
					pSprites_StraightCash[2][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_100_Collect, pPoint_CENTER, 1f );
					pSprites_StraightCash[2][j][k].SetScale(0.8455f);
					pSprites_StraightCash[3][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_200_Collect, pPoint_CENTER, 1f );
					pSprites_StraightCash[3][j][k].SetScale(0.8455f);
					pSprites_StraightCash[4][j][k]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_500_Collect, pPoint_CENTER, 1f );
					pSprites_StraightCash[4][j][k].SetScale(0.8455f);
					// CASH_DENOMS - 2 is 6 and CASH_DENOMS - 2 + 1 is 7. Those slots get empty
					// sprites, while slot 5 of the straight-cash grid stays null.
					pSprites_StraightCash[CASH_DENOMS-2][j][k]      = new PhantomSprite();
					pSprites_StraightCash[CASH_DENOMS-2 + 1][j][k]  = new PhantomSprite();
					
				}
			}
			
			// Fills the wheel intro lists, which already exist from their field initializers; the
			// coordinate loader has been set by this point.
			this.InitWheelTransInPoints();
			// Twenty pay box sprites per mode, each wrapping its own clone.
			for ( int j = 0; j < 20; j ++ )
			{
				pSprites_BG_Payboxes[j]             = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_Sym_PayBox_AECompData.Clone() as AnimatingAEComposition), pPoint_CENTER, 0f );
				pSprites_FG_Payboxes[j]             = PhantomSpriteFactory.CreateAnimatingAECompSprite( (pAEComp_FG_Sym_PayBox_AECompData.Clone() as AnimatingAEComposition), pPoint_CENTER, 0f );
			}

			// Four pick cash sprites per real denomination, using the same index layout, with slot
			// 5 left empty.
			for ( int j = 0; j < 4; j ++ )
			{
				pSprites_PickemCash[0][j]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_20, pPoint_CENTER, 1f );
				pSprites_PickemCash[1][j]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_50, pPoint_CENTER, 1f );
				pSprites_PickemCash[2][j]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_100, pPoint_CENTER, 1f );
				pSprites_PickemCash[3][j]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_200, pPoint_CENTER, 1f );
				pSprites_PickemCash[4][j]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_500, pPoint_CENTER, 1f );
				pSprites_PickemCash[6][j]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_30, pPoint_CENTER, 1f );
				pSprites_PickemCash[7][j]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_1000, pPoint_CENTER, 1f );
					
			}

			// One grey sprite per slot; slot 5 gets an empty sprite rather than staying null.
			pSprites_PickemCash_Grey[0]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_20_Grey, pPoint_CENTER, 0f );
			pSprites_PickemCash_Grey[1]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_50_Grey, pPoint_CENTER, 0f );
			pSprites_PickemCash_Grey[2]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_100_Grey, pPoint_CENTER, 0f );
			pSprites_PickemCash_Grey[3]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_200_Grey, pPoint_CENTER, 0f ); 
			pSprites_PickemCash_Grey[4]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_500_Grey, pPoint_CENTER, 0f );
			pSprites_PickemCash_Grey[5]              = new PhantomSprite();
			pSprites_PickemCash_Grey[6]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_30_Grey, pPoint_CENTER, 0f );
			pSprites_PickemCash_Grey[7]              = PhantomSpriteFactory.CreateTextureSprite( pTexture_Cash_1000_Grey, pPoint_CENTER, 0f );
            #endregion
		}

        /// <summary>
        /// Reads 30 rects from the coordinate loader into the two intro lists. It appends rather
        /// than replaces, so a second call would add five more lists to each.
        /// </summary>
        private void InitWheelTransInPoints()
        {
            // iRectOffset carries across all five outer passes, so no rect index is read twice. Text
            // entries come from rects 37 down to 23, and cash entries from the centres of rects 22
            // down to 8.
            int iRectOffset = 0;
            // Trace for i = 4: iRectOffset runs 10 to 14, giving text rects 27 down to 23 and cash
            // rects 12 down to 8, stored as [23..27] and [8..12]. For i = 0 only offset 0 is read,
            // giving text rect 37 and cash rect 22.
            for (int i = 0; i < 5; i++)
            {
                // The new lists are appended at index i, so the indexer on the next lines
                // addresses the pair just added.
                pRects_WheelIntroText.Add(new List<PhantomRect>());
                pPoints_WheelIntroCash.Add(new List<PhantomPoint>());
                for (int j = 0; j <= i; j++)
                {
                    // Each pass of i adds one more entry than the pass before, so the five lists
                    // hold 1, 2, 3, 4 and 5 entries, 15 in all. The text rect is read with iRectOffset
                    // before the post-increment on the next line, so the text entry and the cash
                    // entry of one step share the same offset. Swapping these two lines would
                    // shift every text rect by one. Insert at index 0 reverses the read order, so
                    // each list ends up ascending. For i = 1, iRectOffset is 1 and then 2, which reads
                    // text rects 36 and 35, stored as [35, 36], and cash rects 21 and 20, stored
                    // as [20, 21].
                    pRects_WheelIntroText[i].Insert(0, pCoordLoader_MonopolyBigMoneyReel.GetRect(37 - iRectOffset));
                    pPoints_WheelIntroCash[i].Insert(0, pCoordLoader_MonopolyBigMoneyReel.GetRect(22 - iRectOffset++).Center());
                }
            }
        }

        /// <summary>
        /// Overrides the base lookup so that every sample fetched through this class, including all
        /// fetches in InitializeAssets, comes back with bUseNewSoundFunctionality set.
        /// </summary>
        public override PhantomSample GetPhantomSample(string uniqueIdentifier)
        {
            // The base result is used as returned; its flag is set on the next line, so the base
            // lookup must return an object for the assignment to run.
            PhantomSample ps = base.GetPhantomSample(uniqueIdentifier);
            ps.bUseNewSoundFunctionality = true;
            return ps;
        }
        /// <summary>
        /// Replaces the field's initial empty sprite with the sprite passed in and sets its fade
        /// level to 0.
        /// </summary>
        public void SetScreenDimmer(PhantomSprite dimmerSprite)
        {
            this.pSprite_ScreenDimmer = dimmerSprite;
            // The fade level is set on the sprite now held in the field.
            this.pSprite_ScreenDimmer.SetFadeLevel(0);
        }
        /// <summary>
        /// Gives a wheel composition its own number texture on layer 1. This is how the seven
        /// free-spin wheel slots, several of them clones, end up showing different textures.
        /// </summary>
        private void SetFGWheelSprite(AnimatingAEComposition comp, string TextureName)
        {
            // Looks up the texture by name, wraps it in a texture sprite at a default
            // PhantomPoint, and sets it as the replacement sprite of layer 1 through GetLayer(1).
            comp.GetLayer(1).SetReplacementSprite(PhantomSpriteFactory.CreateTextureSprite(GetPhantomTextureFromJSON(TextureName), new PhantomPoint(), 1f));
        }
    }
}
