namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// One reel: a strip of symbol indexes, of which visibleRows show at a time in the clip rect,
	/// row 0 at the top showing the strip at the reel's position. A spin steps the strip every
	/// SPIN_STEP_MS until its stop time, then lands on the stop and plays the reel-stop sound.
	/// </summary>
	public class HydraSlotReel
	{
		private const float SPIN_STEP_MS = 50.0f;

		private readonly int iReelIndex;
		private readonly HydraSymbol[] pSymbols;
		private readonly int[] iReelStrip;
		private readonly PhantomRect pRect_Clip;
		private readonly HydraSymbol[] pSymbols_Visible;
		private PhantomSample pSample_ReelStop;

		private int iPosition;
		private int iStartPosition;
		private int iStopPosition;
		private float fSpinStartTime;
		private float fStopTime;
		private bool bSpinning;

		public HydraSlotReel(int reelIndex, HydraSymbol[] symbols, int[] reelProbs, int visibleRows, PhantomRect clipRect)
		{
			iReelIndex = reelIndex;
			pSymbols = symbols;
			iReelStrip = reelProbs;
			pRect_Clip = clipRect;
			pSymbols_Visible = new HydraSymbol[visibleRows];
			ShowPosition(0);
		}

		public void SetReelStopSound(PhantomSample sample)
		{
			pSample_ReelStop = sample;
		}

		public int GetReelIndex()
		{
			return iReelIndex;
		}

		public int GetVisibleRows()
		{
			return pSymbols_Visible.Length;
		}

		/// <summary>
		/// The symbol showing at a row now, while spinning too.
		/// </summary>
		public HydraSymbol GetReelSymbol(int row)
		{
			return pSymbols_Visible[row];
		}

		public bool IsSpinning()
		{
			return bSpinning;
		}

		/// <summary>
		/// Starts spinning now, to land on iStop of the strip at fStopTime.
		/// </summary>
		public void Spin(int iStop, float fStopTime)
		{
			iStartPosition = iPosition;
			iStopPosition = iStop;
			fSpinStartTime = PhantomUtil.PhantomGetTimeMS();
			this.fStopTime = fStopTime;
			bSpinning = true;
		}

		/// <summary>
		/// Steps the spin and the symbols; true on the update that lands the reel.
		/// </summary>
		public bool Update()
		{
			bool bLanded = false;
			if (bSpinning)
			{
				float fTime = PhantomUtil.PhantomGetTimeMS();
				if (fTime >= fStopTime)
				{
					bSpinning = false;
					bLanded = true;
					ShowPosition(iStopPosition);
					if (pSample_ReelStop != null)
					{
						pSample_ReelStop.Play();
					}
				}
				else
				{
					int iSteps = (int)((fTime - fSpinStartTime) / SPIN_STEP_MS);
					int iNext = (iStartPosition + iSteps) % iReelStrip.Length;
					if (iNext != iPosition)
					{
						ShowPosition(iNext);
					}
				}
			}
			foreach (HydraSymbol pSymbol in pSymbols_Visible)
			{
				pSymbol.Update();
			}
			return bLanded;
		}

		public void Draw()
		{
			foreach (HydraSymbol pSymbol in pSymbols_Visible)
			{
				pSymbol.Draw(null);
			}
		}

		/// <summary>
		/// Places a copy of each showing symbol at the middle of its row, the strip wrapping
		/// around.
		/// </summary>
		private void ShowPosition(int iNewPosition)
		{
			iPosition = iNewPosition;
			float fRowHeight = pRect_Clip.h / pSymbols_Visible.Length;
			for (int iRow = 0; iRow < pSymbols_Visible.Length; iRow++)
			{
				HydraSymbol pSymbol = pSymbols[iReelStrip[(iPosition + iRow) % iReelStrip.Length]].Clone();
				pSymbol.SetMidPosition(new PhantomPoint(pRect_Clip.x + pRect_Clip.w / 2.0f, pRect_Clip.y + fRowHeight * (iRow + 0.5f)));
				pSymbols_Visible[iRow] = pSymbol;
			}
		}
	}
}
