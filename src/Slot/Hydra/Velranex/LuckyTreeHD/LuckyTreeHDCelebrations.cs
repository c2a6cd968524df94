/*
 * Adds per-level main-area animations and two big-win sounds to the slot's celebration sequence.
 * Sprites are stored by celebration level. HandleMainAreaTextures fades in the sprite for the
 * current level, starts it and plays the sounds; StopMainAreaCelebrations fades it out over 500
 * and stops it. Both skip this extra work during free spins. Update advances every stored sprite,
 * while DrawMainAreaCelebrations draws them only outside free spins.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD 
{
	public class LuckyTreeHDCelebrations : HydraSlotCelebrations {
		
		protected PhantomSample pSample_BigWin;
		
		protected PhantomSample pSample_Congrats;
		
		/// <summary>
		/// Ten slots indexed by celebration level; a level of 10 or more passed to
		/// AddMainAreaAnimatingTileMap falls outside the array.
		/// </summary>
		protected PhantomSprite[] pSprite_MainAreaAnimations = new PhantomSprite[10];
		
		public LuckyTreeHDCelebrations(bool showingCash) : 
				base(showingCash) {
		}
		
		public virtual bool IsCelebrationPossible(long betAmount, long winAmount) {
			// True whenever GetPayoutThreshold returns anything other than 0 for this bet and win.
			return (this.GetPayoutThreshold(betAmount, winAmount) != 0);
		}
		
		public void AddMainAreaAnimatingTileMap(AnimatingTileMap pAnimTileMap, int celebrationLevel, PhantomRect pRect) {
			this.pSprite_MainAreaAnimations[celebrationLevel] = new PhantomSprite(pAnimTileMap);
			this.pSprite_MainAreaAnimations[celebrationLevel].SetMidPosition(pRect.Center());
			// Starts fully faded out, so the sprite is drawn each frame but stays invisible until
			// HandleMainAreaTextures fades it in.
			this.pSprite_MainAreaAnimations[celebrationLevel].SetFadeLevel(0.0F);
		}
		
		public void SetBigWinSamples(PhantomSample sampleBigWin, PhantomSample sampleCongrats) {
			this.pSample_BigWin = sampleBigWin;
			this.pSample_Congrats = sampleCongrats;
		}
		
		protected override void HandleMainAreaTextures() {
			base.HandleMainAreaTextures();
			if (((this.pSprite_MainAreaAnimations[this.iCurrentCelebrationLevel] != null) 
						&& (this.m_bDoingFreeSpins == false))) {
				float currTime = PhantomUtil.PhantomGetTimeMS();
				this.pSprite_MainAreaAnimations[this.iCurrentCelebrationLevel].QueueFade(currTime, this.pSprite_MainAreaAnimations[this.iCurrentCelebrationLevel].GetFadeLevel(), 1.0F, 0.0F);
				this.pSprite_MainAreaAnimations[this.iCurrentCelebrationLevel].QueueStartAnimation(currTime);
				if ((this.pSample_BigWin != null)) {
					this.pSample_BigWin.Play();
				}
				if ((this.pSample_Congrats != null)) {
					this.pSample_Congrats.Play();
				}
				this.SetWinAmountFadeLevel(1.0F);
			}
		}
		
		protected override void StopMainAreaCelebrations() {
			base.StopMainAreaCelebrations();
			if (((this.pSprite_MainAreaAnimations[this.iCurrentCelebrationLevel] != null) 
						&& (this.m_bDoingFreeSpins == false))) {
				float currTime = PhantomUtil.PhantomGetTimeMS();
				this.pSprite_MainAreaAnimations[this.iCurrentCelebrationLevel].QueueFade(currTime, this.pSprite_MainAreaAnimations[this.iCurrentCelebrationLevel].GetFadeLevel(), 0.0F, 500.0F);
				// The stop is queued 500 ms after now, the same 500 passed to the fade, so the
				// animation keeps running until the fade-out ends.
				this.pSprite_MainAreaAnimations[this.iCurrentCelebrationLevel].QueueStopAnimation((currTime + 500.0F));
				if (((this.pSample_BigWin != null) 
							&& this.pSample_BigWin.IsPlaying())) {
					this.pSample_BigWin.Stop();
				}
				if (((this.pSample_Congrats != null) 
							&& this.pSample_Congrats.IsPlaying())) {
					this.pSample_Congrats.Stop();
				}
				this.SetWinAmountFadeLevel(0.0F);
			}
		}
		
		public override void DrawMainAreaCelebrations() {
			if ((this.m_bDoingFreeSpins == false)) {
				for (int i = 0; (i < 10); i = (i + 1)) {
					if ((this.pSprite_MainAreaAnimations[i] != null)) {
						this.pSprite_MainAreaAnimations[i].Draw();
					}
				}
				base.DrawMainAreaCelebrations();
			}
		}
		
		public override void Update() {
			// Updates sprites even during free spins, so queued fades and stops keep advancing
			// while nothing is drawn.
			for (int i = 0; (i < 10); i = (i + 1)) {
				if ((this.pSprite_MainAreaAnimations[i] != null)) {
					this.pSprite_MainAreaAnimations[i].Update();
				}
			}
			base.Update();
		}
	}
}
