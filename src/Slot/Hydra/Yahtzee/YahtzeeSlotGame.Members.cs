namespace RENNOTIA.Foundation.Slot.Hydra.Yahtzee {
    /// <summary>
    /// The other half of Yahtzee: the state its Init... overrides use. The game loads its asset map
    /// and coords after HydraBase's and takes its math document from the map. Symbol 0 is the wild;
    /// a line with a wild pays times the wild multiplier total. The play-bonus button is drawn under
    /// the rest of the game and takes a click when the change-bet warning and the paychart are
    /// closed; pressing it takes the bonus, so it turns off until the bonus is awarded again. The
    /// dice game that the bonus plays, and what awards it, are not in these files.
    /// </summary>
    public partial class YahtzeeSlotGame {
        /// <summary>
        /// The highest line of the Yahtzee coords that the game reads is 262.
        /// </summary>
        private const int YAHTZEE_COORD_COUNT = 263;
        private const int WILD_SYMBOL = 0;

        private HydraPhantomButton pButton_PlayBonus;
        private PhantomArrayList<PhantomRect> pList_YahtzeeCoords;
        private YahtzeeAssetMap pAssetMap_Yahtzee;
        private string sPlayBonusControlName = "PlayBonus";
        private PhantomArrayList<YahtzeeBonusDice> rolledDiceStorage;
        private PhantomArrayList<YahtzeeBonusDice> lockedDiceStorage;

        /// <summary>
        /// The multiplier of the lines with a wild; nothing in these files moves it from 1.
        /// </summary>
        protected int iWildMultiplierTotal = 1;

        protected override void InitAssets()
        {
            base.InitAssets();
            pAssetMap_Yahtzee = new YahtzeeAssetMap(pAtlas);
            pAssetMap_Yahtzee.Load();
            pList_YahtzeeCoords = new PhantomArrayList<PhantomRect>();
            for(int i = 0; i < YAHTZEE_COORD_COUNT; i++)
            {
                pList_YahtzeeCoords.Add(pAssetMap_Yahtzee.coordLoader.GetRect(i));
            }
        }

        protected override MathLoader GetMathLoader()
        {
            return pAssetMap_Yahtzee.mathLoader;
        }

        protected override HydraSymbol[] CreateSymbols()
        {
            HydraSymbol[] pSymbols = base.CreateSymbols();
            pSymbols[WILD_SYMBOL].SetWildBehavior(true, true);
            return pSymbols;
        }

        protected override void UpdateGame()
        {
            bool bGameTakesClicks = !pSlotChangeBetWarningInterface.IsActive() && !m_pPaychartObject.IsOpen();
            base.UpdateGame();
            if(bGameTakesClicks)
            {
                pButton_PlayBonus.Update();
            }
        }

        protected override void DrawGame()
        {
            pButton_PlayBonus.Draw();
            base.DrawGame();
        }

        private void PlayBonusButtonHandler(ButtonEvent e)
        {
            pButton_PlayBonus.SetEnabled(false);
        }
    }
}
