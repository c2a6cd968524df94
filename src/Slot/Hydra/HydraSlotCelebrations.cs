namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// Celebrates a win (times in milliseconds on PhantomUtil.PhantomGetTimeMS): the win counts up
	/// from 0, and each time the count passes a big-win threshold (the total bet times 10, 25, 50,
	/// and so on) the celebration level goes up by one, the main area shows that level's textures
	/// and the paying-out sound plays again. Level 0 is the plain count-up. The count takes longer
	/// the more levels the win reaches; when it ends the stinger plays, and after a pause, or when
	/// stopped, the main-area celebration ends.
	/// </summary>
	public class HydraSlotCelebrations
	{
		public const int MAX_CELEBRATION_LEVELS = 10;

		private static readonly long[] BIG_WIN_BET_MULTIPLES = { 10, 25, 50, 100, 250, 500, 1000, 2500, 5000 };
		private const float COUNTUP_MS = 500.0f;
		private const float COUNTUP_MS_PER_LEVEL = 1000.0f;
		private const float CELEBRATION_HOLD_MS = 2000.0f;
		private const float MAIN_AREA_FADE_MS = 250.0f;

		protected int iCurrentCelebrationLevel;
		protected bool m_bDoingFreeSpins;
		protected PhantomSprite[] pSprite_MainAreaTexture = new PhantomSprite[MAX_CELEBRATION_LEVELS];
		protected PhantomSprite pSprite_BigWinText;
		protected PhantomSprite pSprite_CelebrationCountup;
		protected PhantomSample pSample_CounterLoop;
		protected PhantomSample pSample_Stinger;

		private readonly bool m_bShowingCash;
		private bool bUsesCounterloop;
		private readonly PhantomArrayList<PhantomSprite> pList_MainParticles = new PhantomArrayList<PhantomSprite>();

		private long lTotalBet;
		private long lWinAmount;
		private int iTopCelebrationLevel;
		private float fCountupStartTime;
		private float fCountupEndTime;
		private float fStopTime;
		private bool bCountingUp;
		private bool bCelebrating;

		public HydraSlotCelebrations(bool showingCash)
		{
			m_bShowingCash = showingCash;
		}

		public void SetUsesCounterloop(bool uses)
		{
			bUsesCounterloop = uses;
		}

		/// <summary>
		/// count emitters of the system, at the middle of the view, start when the win reaches its
		/// first big-win level.
		/// </summary>
		public void AddMainParticleSystem(NewPhantomParticleSystem ps, int count)
		{
			for (int i = 0; i < count; i++)
			{
				pList_MainParticles.Add(PhantomSpriteFactory.CreateParticleSprite(ps.Clone(), new PhantomPoint(0.5f, 0.5f), 1.0f, false, false));
			}
		}

		public void SetCelebrationCountupFont(PhantomFont font)
		{
			pSprite_CelebrationCountup = new PhantomSprite();
			pSprite_CelebrationCountup.CreateFromText("", font);
			pSprite_CelebrationCountup.SetFadeLevel(0.0f);
		}

		/// <summary>
		/// The texture the main area shows at a celebration level, centred in the rect.
		/// </summary>
		public void AddMainAreaTexture(PhantomTexture texture, int celebrationLevel, PhantomRect rect)
		{
			pSprite_MainAreaTexture[celebrationLevel] = PhantomSpriteFactory.CreateTextureSprite(texture, rect.Center(), 0.0f);
		}

		public void StartCelebration(long totalBet, long winAmount, bool bDoingFreeSpins)
		{
			StopCelebration();
			lTotalBet = totalBet;
			lWinAmount = winAmount;
			m_bDoingFreeSpins = bDoingFreeSpins;
			iCurrentCelebrationLevel = 0;
			iTopCelebrationLevel = 0;
			while (iTopCelebrationLevel < BIG_WIN_BET_MULTIPLES.Length && winAmount >= totalBet * BIG_WIN_BET_MULTIPLES[iTopCelebrationLevel])
			{
				iTopCelebrationLevel++;
			}
			fCountupStartTime = PhantomUtil.PhantomGetTimeMS();
			fCountupEndTime = fCountupStartTime + GetCountupDuration(iTopCelebrationLevel);
			bCountingUp = true;
			bCelebrating = true;
			SetCountupText(0);
			SetWinAmountFadeLevel(1.0f);
			PlayPayingOutSound(m_bDoingFreeSpins);
		}

		/// <summary>
		/// Ends the celebration at once: the count shows the whole win and the main area stops.
		/// </summary>
		public void StopCelebration()
		{
			if (!bCelebrating)
			{
				return;
			}
			bCelebrating = false;
			bCountingUp = false;
			SetCountupText(lWinAmount);
			if (pSample_CounterLoop != null)
			{
				pSample_CounterLoop.Stop();
			}
			foreach (PhantomSprite pParticles in pList_MainParticles)
			{
				pParticles.QueueKillParticles(PhantomUtil.PhantomGetTimeMS());
			}
			StopMainAreaCelebrations();
		}

		public virtual void Update()
		{
			float fTime = PhantomUtil.PhantomGetTimeMS();
			if (bCountingUp)
			{
				float t = fCountupEndTime <= fCountupStartTime ? 1.0f : System.Math.Min(1.0f, (fTime - fCountupStartTime) / (fCountupEndTime - fCountupStartTime));
				long lCounted = (long)(lWinAmount * (double)t);
				SetCountupText(lCounted);
				while (iCurrentCelebrationLevel < iTopCelebrationLevel && lCounted >= lTotalBet * BIG_WIN_BET_MULTIPLES[iCurrentCelebrationLevel])
				{
					iCurrentCelebrationLevel++;
					if (iCurrentCelebrationLevel == 1)
					{
						foreach (PhantomSprite pParticles in pList_MainParticles)
						{
							pParticles.QueueStartAnimation(fTime);
						}
					}
					HandleMainAreaTextures();
					PlayPayingOutSound(m_bDoingFreeSpins);
				}
				if (t >= 1.0f)
				{
					bCountingUp = false;
					fStopTime = fTime + CELEBRATION_HOLD_MS;
					if (pSample_CounterLoop != null)
					{
						pSample_CounterLoop.Stop();
					}
					if (pSample_Stinger != null)
					{
						pSample_Stinger.Play();
					}
				}
			}
			else if (bCelebrating && fTime >= fStopTime)
			{
				StopCelebration();
			}
			foreach (PhantomSprite pSprite in pSprite_MainAreaTexture)
			{
				if (pSprite != null)
				{
					pSprite.Update();
				}
			}
			if (pSprite_BigWinText != null)
			{
				pSprite_BigWinText.Update();
			}
			if (pSprite_CelebrationCountup != null)
			{
				pSprite_CelebrationCountup.Update();
			}
			foreach (PhantomSprite pParticles in pList_MainParticles)
			{
				pParticles.Update();
			}
		}

		public virtual void DrawMainAreaCelebrations()
		{
			foreach (PhantomSprite pSprite in pSprite_MainAreaTexture)
			{
				if (pSprite != null)
				{
					pSprite.Draw();
				}
			}
			if (pSprite_BigWinText != null)
			{
				pSprite_BigWinText.Draw();
			}
			foreach (PhantomSprite pParticles in pList_MainParticles)
			{
				pParticles.Draw();
			}
			if (pSprite_CelebrationCountup != null)
			{
				pSprite_CelebrationCountup.Draw();
			}
		}

		/// <summary>
		/// Shows the current level's main-area texture and the big-win text, fading out the
		/// texture of the level before.
		/// </summary>
		protected virtual void HandleMainAreaTextures()
		{
			float fTime = PhantomUtil.PhantomGetTimeMS();
			PhantomSprite pPrevious = pSprite_MainAreaTexture[iCurrentCelebrationLevel - 1];
			if (pPrevious != null)
			{
				pPrevious.QueueFadeFromCurrent(fTime, 0.0f, MAIN_AREA_FADE_MS);
			}
			if (pSprite_MainAreaTexture[iCurrentCelebrationLevel] != null)
			{
				pSprite_MainAreaTexture[iCurrentCelebrationLevel].QueueFadeFromCurrent(fTime, 1.0f, MAIN_AREA_FADE_MS);
				if (pSprite_BigWinText != null)
				{
					pSprite_BigWinText.QueueFadeFromCurrent(fTime, 1.0f, MAIN_AREA_FADE_MS);
				}
			}
		}

		/// <summary>
		/// Fades out the current level's main-area texture, the big-win text and the count.
		/// </summary>
		protected virtual void StopMainAreaCelebrations()
		{
			float fTime = PhantomUtil.PhantomGetTimeMS();
			if (pSprite_MainAreaTexture[iCurrentCelebrationLevel] != null)
			{
				pSprite_MainAreaTexture[iCurrentCelebrationLevel].QueueFadeFromCurrent(fTime, 0.0f, MAIN_AREA_FADE_MS);
			}
			if (pSprite_BigWinText != null)
			{
				pSprite_BigWinText.QueueFadeFromCurrent(fTime, 0.0f, MAIN_AREA_FADE_MS);
			}
			if (pSprite_CelebrationCountup != null)
			{
				pSprite_CelebrationCountup.QueueFadeFromCurrent(fTime, 0.0f, MAIN_AREA_FADE_MS);
			}
		}

		/// <summary>
		/// Plays the count-up loop, where the game uses one.
		/// </summary>
		protected virtual void PlayPayingOutSound(bool bDoingFreeSpins)
		{
			if (bUsesCounterloop && pSample_CounterLoop != null)
			{
				pSample_CounterLoop.Play(true);
			}
		}

		protected virtual float GetCountupDuration(int iLevels)
		{
			return COUNTUP_MS + iLevels * COUNTUP_MS_PER_LEVEL;
		}

		protected void SetWinAmountFadeLevel(float fade)
		{
			if (pSprite_CelebrationCountup != null)
			{
				pSprite_CelebrationCountup.SetFadeLevel(fade);
			}
		}

		/// <summary>
		/// The highest big-win threshold the win reaches, the bet times its multiple; 0 below the
		/// first.
		/// </summary>
		protected long GetPayoutThreshold(long betAmount, long winAmount)
		{
			long lThreshold = 0;
			foreach (long lMultiple in BIG_WIN_BET_MULTIPLES)
			{
				if (winAmount >= betAmount * lMultiple)
				{
					lThreshold = betAmount * lMultiple;
				}
			}
			return lThreshold;
		}

		private void SetCountupText(long lAmount)
		{
			if (pSprite_CelebrationCountup != null)
			{
				pSprite_CelebrationCountup.SetText(m_bShowingCash ? HydraUtil.GetMoneyStringFromPennies(lAmount, true, false, false, 1) : PhantomUtil.GetFormattedCreditsString(lAmount));
			}
		}
	}
}
