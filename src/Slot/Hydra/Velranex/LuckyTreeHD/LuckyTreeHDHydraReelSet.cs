/*
 * Builds winning-line records for the reel set. A five-symbol line paid by symbol index 0 is
 * re-paid as the first other symbol on that line. The credits are then scaled by the payline
 * multiplier and the bet per line before the line is added.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD
{
    public class LuckyTreeHDHydraReelSet : HydraReelSet
    {
        protected override void CreateNewPayline(HydraSymbol pPayingSymbol, int iSymbolCount, int iMultiplier, long lCreditsWon, PhantomArrayList<HydraSymbol> pList_PaylineSymbols, int iPaylineIndex)
        {

            if (pPayingSymbol.GetIndex() == 0 && iSymbolCount == 5)
            {
                // If every symbol on the line has index 0, the helper returns the original symbol,
                // and its own 5-symbol pay applies.
                pPayingSymbol = ValidatePayingWildSymbol(pPayingSymbol, pList_PaylineSymbols);
                lCreditsWon = pPayingSymbol.GetSymbolPay(iSymbolCount);
            }
            WinningLineInfo pWinningLine = new WinningLineInfo();
            pWinningLine.SetSymbolsInPayline(pList_PaylineSymbols);
            pWinningLine.AddWinningSymbol(pPayingSymbol.GetIndex());
            pWinningLine.SetWinningHydraSymbol(pPayingSymbol);
            pWinningLine.winningSymbolCount = iSymbolCount;
            pWinningLine.winningLineType = WinningLineInfo.WinningLineType.NORMAL_WIN;
            pWinningLine.paylineIndex = iPaylineIndex;

            int iPaylineMultiplier = 1;

            if (this.PaylineUsesMultiplierForPayout(pList_PaylineSymbols, iPaylineIndex) == true)
            {
                iPaylineMultiplier = this.GetMultiplierForPayout();
            }

            // For example, a pay of 50 with a payline multiplier of 2 and a bet of 3 per line
            // gives 300 credits.
            pWinningLine.creditsWon = lCreditsWon * iPaylineMultiplier * m_iBetPerLine;
            pWinningLine.iPaylineMultiplier = iMultiplier * iPaylineMultiplier;
            pWinningLine.text = this.GetLinePayTextForPayline(iPaylineIndex + 1, pWinningLine.creditsWon, pWinningLine.iPaylineMultiplier);
            if (this.paylineRenderer != null)
                pWinningLine.payboxColor = this.GetPaylineColor(pWinningLine);
            this.AddWinningLine(pWinningLine);
        }

        private HydraSymbol ValidatePayingWildSymbol(HydraSymbol pPayingSymbol, PhantomArrayList<HydraSymbol> pList_PaylineSymbols)
        {
            // Scans in payline order and returns the first symbol whose index is not 0.
            foreach (HydraSymbol symb in pList_PaylineSymbols)
            {
                if (symb.GetIndex() != 0)
                    return symb;
            }

            return pPayingSymbol;
        }
    }
}
