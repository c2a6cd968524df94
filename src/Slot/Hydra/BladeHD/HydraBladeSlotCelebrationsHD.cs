namespace RENNOTIA.Foundation.Slot.Hydra.BladeHD
{
	/// <summary>
	/// Celebrations with free-spin sounds: while free spins run, the paying-out sound is the
	/// free-spin stinger and bang-up, over the free-spin music. The count may run out at once in
	/// free spins.
	/// </summary>
	public class HydraBladeSlotCelebrationsHD : HydraSlotCelebrations
	{
		protected PhantomSample pSample_FreeSpinsMusic;
		protected PhantomSample pSample_FreeSpinsBangup;
		protected PhantomSample pSample_FreeSpinsStinger;

		private readonly bool bCountupFreeSpinsInstantly;

		protected HydraBladeSlotCelebrationsHD(bool showingCash, bool countupFreeSpinsInstantly) : base(showingCash)
		{
			bCountupFreeSpinsInstantly = countupFreeSpinsInstantly;
		}

		public virtual void InitFreeSpinSamples(PhantomSample pSample_FSMusic, PhantomSample pSample_Bangup, PhantomSample pSample_Stinger)
		{
			pSample_FreeSpinsMusic = pSample_FSMusic;
			pSample_FreeSpinsBangup = pSample_Bangup;
			pSample_FreeSpinsStinger = pSample_Stinger;
		}

		protected override void PlayPayingOutSound(bool bDoingFreeSpins)
		{
			if (!bDoingFreeSpins)
			{
				base.PlayPayingOutSound(bDoingFreeSpins);
				return;
			}
			if (pSample_FreeSpinsStinger != null)
			{
				pSample_FreeSpinsStinger.Play();
			}
			if (pSample_FreeSpinsBangup != null)
			{
				pSample_FreeSpinsBangup.Play();
			}
		}

		/// <summary>
		/// Stops the free-spin music; the time and the second value are taken as the callers give
		/// them.
		/// </summary>
		protected void FadeOutFreeSpinMusic(float time, int unknown)
		{
			if (pSample_FreeSpinsMusic != null)
			{
				pSample_FreeSpinsMusic.Stop();
			}
		}

		protected override float GetCountupDuration(int iLevels)
		{
			return m_bDoingFreeSpins && bCountupFreeSpinsInstantly ? 0.0f : base.GetCountupDuration(iLevels);
		}
	}
}
