using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain
{
    /// <summary>
    /// Monopoly Party Train: the reels show the symbols of its asset map and spin on its math
    /// document, the wild standing in on the lines. Three or more bonus symbols anywhere on the
    /// landed reels start a utility pick bonus, the Electric Company (bonus 1) or the Water Works
    /// (bonus 2) as the document's "UtilityBonus" weights draw it. The reels wait while the bonus
    /// takes its picks from clicks inside its cards; a click after the last pick skips the payout,
    /// and the bonus ends at its end time, or once the end music has played after a skip.
    /// </summary>
    public class MonopolyPartyTrainSlotGame : HydraReelSlotGame
    {
        private const int SYMBOL_WILD = 0;
        private const int SYMBOL_BONUS = 10;
        private const int BONUS_SYMBOLS_TO_TRIGGER = 3;
        private const int PRIZE_CREDIT = 0;
        private const int PRIZE_MULTIPLIER = 1;
        private const int BONUS_ELECTRIC_COMPANY = 1;

        private MonopolyPartyTrainAssetMap pAssetMap;
        private IMonopolyPickemMediaController pPickemBonus;
        private float fPickemReadyTime;
        private float fPickemEndTime;
        private bool bPickemResetDue;

        protected override void InitAssets()
        {
            base.InitAssets();
            pAssetMap = new MonopolyPartyTrainAssetMap(pAtlas);
            pAssetMap.Load();
        }

        protected override MathLoader GetMathLoader()
        {
            return pAssetMap.GetMonopolyMathLoader();
        }

        /// <summary>
        /// The map's symbol art, in its symbol order.
        /// </summary>
        protected override AnimatingTileMap GetSymbolAnimation(int iSymbol)
        {
            return iSymbol < pAssetMap.pAnimTileMap_MainStaticSymbols.Length ? pAssetMap.pAnimTileMap_MainStaticSymbols[iSymbol] : base.GetSymbolAnimation(iSymbol);
        }

        protected override HydraSymbol[] CreateSymbols()
        {
            HydraSymbol[] pSymbols = base.CreateSymbols();
            pSymbols[SYMBOL_WILD].SetWildBehavior(true, true);
            return pSymbols;
        }

        public override void InitCelebrations()
        {
            pSlotCelebrationManager = new MonopolyPartyTrainCelebrations(m_bShowAsCash);
        }

        protected override void UpdateGame()
        {
            if (pPickemBonus != null)
            {
                UpdatePickemBonus();
                return;
            }
            base.UpdateGame();
        }

        protected override void HandleReelLandedEvent(int reelIndex)
        {
            base.HandleReelLandedEvent(reelIndex);
            if (!pListReelSets.At(0).IsSpinning() && CountBonusSymbols() >= BONUS_SYMBOLS_TO_TRIGGER)
            {
                StartPickemBonus();
            }
        }

        protected override void DrawGame()
        {
            base.DrawGame();
            if (pPickemBonus != null)
            {
                pPickemBonus.Draw();
            }
        }

        private int CountBonusSymbols()
        {
            HydraReelSet pSet = pListReelSets.At(0);
            int iCount = 0;
            for (int iReel = 0; iReel < pSet.GetNumberOfReels(); iReel++)
            {
                for (int iRow = 0; iRow < VISIBLE_ROWS; iRow++)
                {
                    if (pSet.GetSymbolImageIndex(iReel, iRow) == SYMBOL_BONUS)
                    {
                        iCount++;
                    }
                }
            }
            return iCount;
        }

        private void StartPickemBonus()
        {
            MathLoader pMathLoader = pAssetMap.GetMonopolyMathLoader();
            int iBonusID = pMathLoader.GetWeightTable("UtilityBonus").GetRandomID();
            pPickemBonus = new MonopolyPartyTrainPickemUtilityMediaController(pAssetMap, (MonopolyPartyTrainCelebrations)pSlotCelebrationManager, iBonusID, false);
            pPickemBonus.InitializePrizeList(CreatePrizeList(pMathLoader, iBonusID), m_iBetPerLine);
            float fTime = PhantomUtil.PhantomGetTimeMS();
            fPickemReadyTime = fTime + pPickemBonus.PerformIntroAnimation(fTime);
            fPickemEndTime = 0;
            bPickemResetDue = false;
            pPickemBonus.EnteringWaitForPick();
        }

        /// <summary>
        /// A pair of prizes a pick, the picked card's and the other's. The Electric Company gathers
        /// multipliers until a pick finds credits, the Water Works credits until a pick finds a
        /// multiplier: the bonus's picks table ("UtilityPicks1" or "UtilityPicks2") draws how many
        /// picks there are, the last finds the ending kind, and the other card always holds the
        /// other kind. Credits are drawn in bets per line.
        /// </summary>
        private PhantomPickemPrizeList CreatePrizeList(MathLoader pMathLoader, int iBonusID)
        {
            int iPicks = pMathLoader.GetWeightTable("UtilityPicks" + iBonusID).GetRandomID();
            int iGatheredType = iBonusID == BONUS_ELECTRIC_COMPANY ? PRIZE_MULTIPLIER : PRIZE_CREDIT;
            PhantomPickemPrizeList pPrizeList = new PhantomPickemPrizeList();
            for (int i = 1; i <= iPicks; i++)
            {
                int iPickedType = i < iPicks ? iGatheredType : 1 - iGatheredType;
                pPrizeList.Add(CreatePrize(pMathLoader, iPickedType));
                pPrizeList.Add(CreatePrize(pMathLoader, 1 - iPickedType));
            }
            return pPrizeList;
        }

        private PhantomPickemPrize CreatePrize(MathLoader pMathLoader, int iPrizeType)
        {
            PhantomPickemPrize pPrize = new PhantomPickemPrize();
            pPrize.iPrizeType = iPrizeType;
            pPrize.iPrizeValue = iPrizeType == PRIZE_MULTIPLIER ? pMathLoader.GetWeightTable("UtilityMultipliers").GetRandomID() : pMathLoader.GetWeightTable("UtilityCredits").GetRandomID() * m_iBetPerLine;
            return pPrize;
        }

        /// <summary>
        /// Clicks are taken once the intro or the last pick has played; the cards are put back
        /// before the next pick.
        /// </summary>
        private void UpdatePickemBonus()
        {
            float fTime = PhantomUtil.PhantomGetTimeMS();
            pPickemBonus.Update();
            if (fTime < fPickemReadyTime)
            {
                return;
            }
            if (fPickemEndTime > 0 && fTime >= fPickemEndTime)
            {
                pPickemBonus.EndBonus();
                pPickemBonus = null;
                return;
            }
            if (bPickemResetDue)
            {
                bPickemResetDue = false;
                pPickemBonus.ResetForNewPick();
                pPickemBonus.EnteringWaitForPick();
            }
            if (!Input.GetMouseButtonDown(0))
            {
                return;
            }
            PhantomPoint pPoint = HydraPhantomButton.GetClickPoint();
            if (fPickemEndTime > 0)
            {
                // The payout is skipped once; the bonus ends when the end music has played.
                fPickemEndTime = fTime + pPickemBonus.SkipPayout();
                fPickemReadyTime = fPickemEndTime;
            }
            else if (pPickemBonus.IsClickInsideButton(pPoint))
            {
                fPickemReadyTime = fTime + pPickemBonus.PerformClick(pPoint, fTime);
                fPickemEndTime = pPickemBonus.GetBonusEndTime();
                bPickemResetDue = fPickemEndTime == 0;
            }
        }
    }
}
