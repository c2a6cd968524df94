using System;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// The reels of one set and their paylines. A spin lands each reel on its stop, one after the
	/// other; DoPaylinePayouts and SetScatterPayout then record the winning lines, which the
	/// payline renderer shows in turn.
	/// A payline shape gives the row of each reel, from the left. A line pays for the run of
	/// symbols from the left that match its first symbol, or the first non-wild one when it starts
	/// with wilds; wilds count in the run.
	/// </summary>
	public class HydraReelSet
	{
		private const float SPIN_TIME_MS = 1000.0f;
		private const float REEL_STOP_DELAY_MS = 250.0f;
		private const float PAYLINE_DISPLAY_MS = 1500.0f;

		protected long m_iBetPerLine;
		protected HydraPaylineRenderer paylineRenderer;
		protected PhantomArrayList<HydraSlotReel> pListReels = new PhantomArrayList<HydraSlotReel>();

		private int iReelSetID;
		private int iPaylinesBetCount;
		private int[][] iPaylineShapes = new int[0][];
		private PhantomColor[] pPaylineColors;
		private HandleReelLandedEventDelegate pHandleReelLanded;
		private Func<int> pGetMultiplierForPayout;
		private Func<PhantomArrayList<HydraSymbol>, int, bool> pPaylineUsesMultiplierForPayout;

		private PhantomArrayList<WinningLineInfo> pList_WinningLines = new PhantomArrayList<WinningLineInfo>();
		private int iShownLine;
		private float fNextLineTime;

		public HydraReelSet()
		{
		}

		public void AttachHandleReelLandedEventDelegate(HandleReelLandedEventDelegate d)
		{
			pHandleReelLanded = d;
		}

		public void AttachGetMultiplierForPayoutDelegate(Func<int> d)
		{
			pGetMultiplierForPayout = d;
		}

		public void AttachPaylineUsesMultiplierForPayoutDelegate(Func<PhantomArrayList<HydraSymbol>, int, bool> d)
		{
			pPaylineUsesMultiplierForPayout = d;
		}

		public void SetReelSetID(int id)
		{
			iReelSetID = id;
		}

		public int GetReelSetID()
		{
			return iReelSetID;
		}

		public void SetBetPerLine(long betPerLine)
		{
			m_iBetPerLine = betPerLine;
		}

		public void SetPaylinesBetCount(int count)
		{
			iPaylinesBetCount = count;
		}

		public void AttachPaylineShapes(int[][] paylines)
		{
			iPaylineShapes = paylines;
		}

		public void AttachPaylineColors(PhantomColor[] colors)
		{
			pPaylineColors = colors;
		}

		public void Add(HydraSlotReel reel)
		{
			pListReels.Add(reel);
		}

		public void AttachPaylineRenderer(HydraPaylineRenderer renderer)
		{
			paylineRenderer = renderer;
		}

		/// <summary>
		/// Readies the set once its reels, lines and renderer are attached: with no bet count given,
		/// every payline is bet.
		/// </summary>
		public void Init()
		{
			if (iPaylinesBetCount == 0)
			{
				iPaylinesBetCount = iPaylineShapes.Length;
			}
			ClearWinningLines();
		}

		/// <summary>
		/// Spins every reel from now; reel r lands on stop r, REEL_STOP_DELAY_MS after the one
		/// before it.
		/// </summary>
		public void Spin(int[] iStops)
		{
			ClearWinningLines();
			float fTime = PhantomUtil.PhantomGetTimeMS();
			for (int i = 0; i < pListReels.Size(); i++)
			{
				pListReels.At(i).Spin(iStops[i], fTime + SPIN_TIME_MS + i * REEL_STOP_DELAY_MS);
			}
		}

		public bool IsSpinning()
		{
			foreach (HydraSlotReel pReel in pListReels)
			{
				if (pReel.IsSpinning())
				{
					return true;
				}
			}
			return false;
		}

		public int GetNumberOfReels()
		{
			return pListReels.Size();
		}

		public int GetSymbolImageIndex(int reel, int row)
		{
			return pListReels.At(reel).GetReelSymbol(row).GetIndex();
		}

		/// <summary>
		/// Steps the reels, telling the landed-reel delegate of each reel that lands, and moves
		/// the payline renderer on to the next winning line when it is due.
		/// </summary>
		public void Update()
		{
			foreach (HydraSlotReel pReel in pListReels)
			{
				if (pReel.Update() && pHandleReelLanded != null)
				{
					pHandleReelLanded(pReel.GetReelIndex());
				}
			}
			if (paylineRenderer != null && pList_WinningLines.Size() > 0 && PhantomUtil.PhantomGetTimeMS() >= fNextLineTime)
			{
				paylineRenderer.CreatePayline(pList_WinningLines.At(iShownLine));
				iShownLine = (iShownLine + 1) % pList_WinningLines.Size();
				fNextLineTime = PhantomUtil.PhantomGetTimeMS() + PAYLINE_DISPLAY_MS;
			}
		}

		public void Draw()
		{
			foreach (HydraSlotReel pReel in pListReels)
			{
				pReel.Draw();
			}
			if (paylineRenderer != null && pList_WinningLines.Size() > 0)
			{
				paylineRenderer.Draw();
			}
		}

		/// <summary>
		/// Records a winning line for each bet payline whose run pays.
		/// </summary>
		public virtual void DoPaylinePayouts()
		{
			for (int iLine = 0; iLine < iPaylinesBetCount && iLine < iPaylineShapes.Length; iLine++)
			{
				PhantomArrayList<HydraSymbol> pList_PaylineSymbols = new PhantomArrayList<HydraSymbol>();
				for (int iReel = 0; iReel < pListReels.Size(); iReel++)
				{
					pList_PaylineSymbols.Add(pListReels.At(iReel).GetReelSymbol(iPaylineShapes[iLine][iReel]));
				}
				HydraSymbol pPayingSymbol = pList_PaylineSymbols.At(0);
				int iMatchIndex = pPayingSymbol.GetIndex();
				if (pPayingSymbol.SymbolIsWild())
				{
					foreach (HydraSymbol pSymbol in pList_PaylineSymbols)
					{
						if (!pSymbol.SymbolIsWild())
						{
							iMatchIndex = pSymbol.GetIndex();
							break;
						}
					}
				}
				int iSymbolCount = 0;
				while (iSymbolCount < pList_PaylineSymbols.Size() && (pList_PaylineSymbols.At(iSymbolCount).SymbolIsWild() || pList_PaylineSymbols.At(iSymbolCount).GetIndex() == iMatchIndex))
				{
					iSymbolCount++;
				}
				long lCreditsWon = pPayingSymbol.GetSymbolPay(iSymbolCount);
				if (lCreditsWon > 0)
				{
					CreateNewPayline(pPayingSymbol, iSymbolCount, 1, lCreditsWon, pList_PaylineSymbols, iLine);
				}
			}
		}

		/// <summary>
		/// Pays the scatter symbols showing anywhere: the scatter's pay for their count times the
		/// total bet.
		/// </summary>
		public virtual void SetScatterPayout(long totalBet, long betPerLine, bool doingFreeSpins)
		{
			PhantomArrayList<HydraSymbol> pList_Scatters = new PhantomArrayList<HydraSymbol>();
			foreach (HydraSlotReel pReel in pListReels)
			{
				for (int iRow = 0; iRow < pReel.GetVisibleRows(); iRow++)
				{
					if (pReel.GetReelSymbol(iRow).SymbolIsScatter())
					{
						pList_Scatters.Add(pReel.GetReelSymbol(iRow));
					}
				}
			}
			if (pList_Scatters.Size() == 0 || pList_Scatters.At(0).GetSymbolPay(pList_Scatters.Size()) <= 0)
			{
				return;
			}
			WinningLineInfo pWinningLine = new WinningLineInfo();
			pWinningLine.SetSymbolsInPayline(pList_Scatters);
			pWinningLine.AddWinningSymbol(pList_Scatters.At(0).GetIndex());
			pWinningLine.SetWinningHydraSymbol(pList_Scatters.At(0));
			pWinningLine.winningSymbolCount = pList_Scatters.Size();
			pWinningLine.winningLineType = WinningLineInfo.WinningLineType.SCATTER_WIN;
			pWinningLine.paylineIndex = -1;
			pWinningLine.creditsWon = pList_Scatters.At(0).GetSymbolPay(pList_Scatters.Size()) * totalBet;
			pWinningLine.text = "Scatter pays " + PhantomUtil.GetFormattedCreditsString(pWinningLine.creditsWon);
			AddWinningLine(pWinningLine);
		}

		public PhantomArrayList<WinningLineInfo> GetWinningLines()
		{
			return pList_WinningLines;
		}

		public long GetTotalCreditsWon()
		{
			long lTotal = 0;
			foreach (WinningLineInfo pLine in pList_WinningLines)
			{
				lTotal += pLine.creditsWon;
			}
			return lTotal;
		}

		/// <summary>
		/// A line's credits are its pay times the multiplier, where the line uses one, times the
		/// bet per line.
		/// </summary>
		protected virtual void CreateNewPayline(HydraSymbol pPayingSymbol, int iSymbolCount, int iMultiplier, long lCreditsWon, PhantomArrayList<HydraSymbol> pList_PaylineSymbols, int iPaylineIndex)
		{
			WinningLineInfo pWinningLine = new WinningLineInfo();
			pWinningLine.SetSymbolsInPayline(pList_PaylineSymbols);
			pWinningLine.AddWinningSymbol(pPayingSymbol.GetIndex());
			pWinningLine.SetWinningHydraSymbol(pPayingSymbol);
			pWinningLine.winningSymbolCount = iSymbolCount;
			pWinningLine.winningLineType = WinningLineInfo.WinningLineType.NORMAL_WIN;
			pWinningLine.paylineIndex = iPaylineIndex;
			int iPaylineMultiplier = PaylineUsesMultiplierForPayout(pList_PaylineSymbols, iPaylineIndex) ? GetMultiplierForPayout() : 1;
			pWinningLine.creditsWon = lCreditsWon * iPaylineMultiplier * m_iBetPerLine;
			pWinningLine.iPaylineMultiplier = iMultiplier * iPaylineMultiplier;
			pWinningLine.text = GetLinePayTextForPayline(iPaylineIndex + 1, pWinningLine.creditsWon, pWinningLine.iPaylineMultiplier);
			pWinningLine.payboxColor = GetPaylineColor(pWinningLine);
			AddWinningLine(pWinningLine);
		}

		protected bool PaylineUsesMultiplierForPayout(PhantomArrayList<HydraSymbol> symbols, int paylineIndex)
		{
			return pPaylineUsesMultiplierForPayout != null && pPaylineUsesMultiplierForPayout(symbols, paylineIndex);
		}

		protected int GetMultiplierForPayout()
		{
			return pGetMultiplierForPayout == null ? 1 : pGetMultiplierForPayout();
		}

		/// <summary>
		/// For example "Line 3 pays 1,500 x2", the multiplier shown only above 1.
		/// </summary>
		protected string GetLinePayTextForPayline(int paylineNumber, long creditsWon, int multiplier)
		{
			return "Line " + paylineNumber + " pays " + PhantomUtil.GetFormattedCreditsString(creditsWon) + (multiplier > 1 ? " x" + multiplier : "");
		}

		protected PhantomColor GetPaylineColor(WinningLineInfo line)
		{
			if (pPaylineColors == null || pPaylineColors.Length == 0 || line.paylineIndex < 0)
			{
				return null;
			}
			return pPaylineColors[line.paylineIndex % pPaylineColors.Length];
		}

		protected void AddWinningLine(WinningLineInfo line)
		{
			pList_WinningLines.Add(line);
		}

		private void ClearWinningLines()
		{
			pList_WinningLines = new PhantomArrayList<WinningLineInfo>();
			iShownLine = 0;
			fNextLineTime = 0;
		}
	}
}
