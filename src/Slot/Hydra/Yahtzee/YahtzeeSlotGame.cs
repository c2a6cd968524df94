/*
 * Builds the Yahtzee slot's interface and reels: the play-bonus button, the dice lists, the reel
 * sets with their paylines, the paychart pages, the win celebrations and the change-bet warning
 * popup. The base game calls these overrides during setup. Each reel set is wired back to this
 * class, so it can ask per payline whether the wild multiplier applies and read
 * iWildMultiplierTotal as that multiplier. The dice lists are made fresh in
 * InitPostAssetVariables, after the base post-asset setup has run.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Yahtzee {
    public partial class YahtzeeSlotGame : HydraReelSlotGame {
        public override void InitButtons()
        {
            // Coordinate entry 16 gives both the button's rect and its center, and the four
            // textures are taken in index order 0 to 3 from the asset map.
            pButton_PlayBonus = new HydraPhantomButton(pList_YahtzeeCoords.At(16), pList_YahtzeeCoords.At(16).Center(), pAssetMap_Yahtzee.pTexture_PlayBonusButtons[0],pAssetMap_Yahtzee.pTexture_PlayBonusButtons[1],pAssetMap_Yahtzee.pTexture_PlayBonusButtons[2],pAssetMap_Yahtzee.pTexture_PlayBonusButtons[3]);
            // The button starts disabled and can't be pressed until SetEnabled(true) is called on
            // it.
            pButton_PlayBonus.SetEnabled(false);
            pButton_PlayBonus.SetControlName(sPlayBonusControlName);

            // Presses go to PlayBonusButtonHandler with event ID 0.
            pButton_PlayBonus.buttonEventHandler = PlayBonusButtonHandler;
            pButton_PlayBonus.SetEventID(0);
        }

        public override void InitPostAssetVariables()
        {
            base.InitPostAssetVariables();

            // Creating new lists here means any dice left from an earlier setup are dropped.
            rolledDiceStorage = new PhantomArrayList<YahtzeeBonusDice>();
            lockedDiceStorage = new PhantomArrayList<YahtzeeBonusDice>();
        }

        protected override void InitReelSet(int reelSetID, long betPerLine, HydraSymbol[] symbols, int[][] paylines, PhantomColor[] paylineColors, int[][] reelProbs)
        {
            HydraReelSet set = new HydraReelSet();

            // The landed, multiplier and payline-multiplier delegates are bound before the set is
            // configured, so the set calls back into this class.
            set.AttachHandleReelLandedEventDelegate(HandleReelLandedEvent);

            set.AttachGetMultiplierForPayoutDelegate(GetMultiplierForPayout);
            set.AttachPaylineUsesMultiplierForPayoutDelegate(PaylineUsesMultiplierForPayout);

            set.SetReelSetID(reelSetID);
            set.SetBetPerLine(m_iBetPerLine);
            set.SetPaylinesBetCount(m_iPaylinesBetCount);
            set.AttachPaylineShapes(paylines);
            set.AttachPaylineColors(paylineColors);

            // The reel count is fixed at five, so reelProbs must hold at least five entries or
            // indexing throws.
            for(int reelIndex = 0; reelIndex < 5; ++reelIndex)
            {
                // Each reel's clip rect is looked up from both the set ID and the reel index, so
                // reels on different sets can sit in different places.
                HydraSlotReel reel = new HydraSlotReel(reelIndex, symbols, reelProbs[reelIndex], VISIBLE_ROWS, GetClipRectForReelOnSet(reelSetID, reelIndex));
                reel.SetReelStopSound(assetMap_HydraBase.pSample_reelstop);
                set.Add(reel);
            }

            HydraPaylineRenderer renderer = new HydraPaylineRenderer(assetMap_HydraBase.paylineDrawable, assetMap_HydraBase.payboxDrawable);
            renderer.SetPaylineThickness(12.0f);
            set.AttachPaylineRenderer(renderer);
            // Init runs only after all reels, paylines, colors and the renderer are attached.
            set.Init();

            pListReelSets.Add(set);
        }

        public override int GetMultiplierForPayout()
        {
            // The same total is returned for every payline; PaylineUsesMultiplierForPayout decides
            // whether it is applied.
            return iWildMultiplierTotal;
        }

        /// <summary>
        /// Returns true at the first wild symbol found. For example, a five-symbol payline with a
        /// wild in third place returns true after three checks, while an empty list returns false.
        /// </summary>
        public virtual bool PaylineUsesMultiplierForPayout(PhantomArrayList<HydraSymbol> pList_PaylineSymbols, int iPaylineIndex)
        {
            for(int iSymbol = 0; iSymbol < pList_PaylineSymbols.Size(); ++iSymbol)
            {
                if(pList_PaylineSymbols.At(iSymbol).SymbolIsWild())
                {
                    return true;
                }
            }

            return false;
        }

        public override void InitPaycharts()
        {
            m_pPaychartObject = new HydraPaychart();

            m_pPaychartObject.SetPayglassDrawRect(GetReelPlateDrawRect());

            // One page is added per texture in array order, so an empty array leaves the paychart
            // without pages.
            for(int i = 0; i < pAssetMap_Yahtzee.pTextures_Paycharts.Length; ++i)
            {
                m_pPaychartObject.AddPaychartPage(pAssetMap_Yahtzee.pTextures_Paycharts[i]);
            }

            // Button slots 2, 0 and 1 (next, back, return) each use the paychart coordinate of the
            // same index.
            m_pPaychartObject.ActivateNavigationButton(2, pAssetMap_Yahtzee.pTextures_NextButton, pList_HydraPaychartCoords.At(2), pList_HydraPaychartCoords.At(2).Center(), assetMap_HydraBase.pSample_helpNext);
            m_pPaychartObject.ActivateNavigationButton(0, pAssetMap_Yahtzee.pTextures_BackButton, pList_HydraPaychartCoords.At(0), pList_HydraPaychartCoords.At(0).Center(), assetMap_HydraBase.pSample_helpPrevious);
            m_pPaychartObject.ActivateNavigationButton(1, pAssetMap_Yahtzee.pTextures_ReturnButton, pList_HydraPaychartCoords.At(1), pList_HydraPaychartCoords.At(1).Center(), assetMap_HydraBase.pSample_helpReturnToGame);

            m_pPaychartObject.SetPaychartOpenSound(assetMap_HydraBase.pSample_help);
        }

        public override void InitCelebrations()
        {
            base.InitCelebrations();

            // This replaces any manager set by the base call, and the casts below depend on it
            // being a YahtzeeCelebrations.
            pSlotCelebrationManager = new YahtzeeCelebrations(m_bShowAsCash);

            (pSlotCelebrationManager as YahtzeeCelebrations).SetCounterLoop(pAssetMap_Yahtzee.pSample_BangupYahzeeLOOP);

            (pSlotCelebrationManager as YahtzeeCelebrations).SetStinger(pAssetMap_Yahtzee.pSample_BangupYahtzeeEnd1);

            (pSlotCelebrationManager as YahtzeeCelebrations).SetBigWinTextures(pAssetMap_Yahtzee.pTexture_BigWin, pList_YahtzeeCoords.At(138),
                                                                                     pAssetMap_Yahtzee.pAnims_ChanceyBigWin, pList_YahtzeeCoords.At(262),
                                                                                     pAssetMap_Yahtzee.pAnims_BigWinLoop, pList_YahtzeeCoords.At(140), pList_YahtzeeCoords.At(141));

            (pSlotCelebrationManager as YahtzeeCelebrations).SetBigWinSound(pAssetMap_Yahtzee.pSample_BigWin);

            pSlotCelebrationManager.SetUsesCounterloop(true);
            pSlotCelebrationManager.AddMainParticleSystem(assetMap_HydraBase.pParticle_CoinSpray, 1);
        }

        /// <summary>
        /// The empty body does not call the base version, so this game sets up no infotexts.
        /// </summary>
        public override void InitInfotexts()
        {
            
        }

        protected override void InitChangeBetWarningInterface()
        {
            // The popup is centered on coordinate 9, with yes and no choice buttons at coordinates
            // 10 and 11, and null is passed where the paychart buttons take a sound.
            pSlotChangeBetWarningInterface = new HydraChangeBetWarningInterface(assetMap_HydraBase.pTexture_whiteBox);
            pSlotChangeBetWarningInterface.ActivatePopupTexture(pAssetMap_Yahtzee.pTexture_Warning);
            pSlotChangeBetWarningInterface.SetPopupMidPosition(pList_YahtzeeCoords.At(9).Center());
            pSlotChangeBetWarningInterface.ActivateChoiceButton(0, pAssetMap_Yahtzee.pTextures_YesButtons, pList_YahtzeeCoords.At(10), pList_YahtzeeCoords.At(10).Center(), null);
            pSlotChangeBetWarningInterface.ActivateChoiceButton(1, pAssetMap_Yahtzee.pTextures_NoButtons, pList_YahtzeeCoords.At(11), pList_YahtzeeCoords.At(11).Center(), null);
        }
    }
}
