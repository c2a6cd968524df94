using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPayHD {
	// Celebrations for this group of games
	public class HydraSuperMultiPayHDSlotCelebrations : HydraGPlusFiveByThreeSlotCelebrations {
		// Need to know what assets to use and where
		protected HydraSuperMultiPayHDAssetMap assetMap_SMP;

		// We want to position using the normal center blue rect to keep it centered in block
		protected PhantomRect pRect_BigWinFont;

		// We want to position using the normal center blue rect to keep it centered in block
		protected PhantomRect pRect_FSBigWinFont;

		// Primary backgrounds to use for special effects
		protected PhantomSprite pSprite_BaseBigWin = new PhantomSprite();
		protected PhantomSprite pSprite_FSBigWin = new PhantomSprite();

		// Constant bits
		protected const float FLOAT_ONE = 1.0f;
		protected const float FLOAT_ZERO = 0.0f;

		// Constructor
		public HydraSuperMultiPayHDSlotCelebrations(bool showingCash, HydraSuperMultiPayHDAssetMap assetMap)
			: base(showingCash) {
			// Store asset knowledge
			assetMap_SMP = assetMap;

			// Set up big wins
			SetupBigWin();
		} // End constructor

		// Set up all centralized anchor points for big wins
		protected virtual void SetupBigWin() {
			// Get big win counter rects
			pRect_BigWinFont = assetMap_SMP.cl_SuperMultiPayHD.GetRect(9);
			pRect_FSBigWinFont = assetMap_SMP.cl_SuperMultiPayHD.GetRect(8);

			// Orient particle systems
			pSprite_BaseBigWin.CreateFromParticleSystem(assetMap_SMP.pPart_BigWin);
			// Centers each glow sprite on its own midpoint at (0.5, 0.5).
			pSprite_BaseBigWin.SetMidPosition(new PhantomPoint(0.5f, 0.5f));

			pSprite_FSBigWin.CreateFromParticleSystem(assetMap_SMP.pPart_FSBigWin);
			pSprite_FSBigWin.SetMidPosition(new PhantomPoint(0.5f, 0.5f));
		} // End SetupBigWin

		// For textures during a big win you'll want to override and alter this as needed
		protected override void HandleMainAreaTextures() {
			bool bDoClockPop = false;

			float lfNowMS = PhantomUtil.PhantomGetTimeMS();
			float lfFadeInMS = 250.0f;
			float lfOverlayDelayMS = 312.5f;

			// The glow and counter rect are chosen together from m_bDoingFreeSpins, so the free
			// spins and normal play versions never mix.
			PhantomRect pBigWinFont = m_bDoingFreeSpins ? pRect_FSBigWinFont : pRect_BigWinFont;
			PhantomSprite pSprite_BigWinAssets = m_bDoingFreeSpins ? pSprite_FSBigWin : pSprite_BaseBigWin;

			// Only the first celebration level restarts the glow and pops the counter; later
			// levels leave both running as they are.
			if (iCurrentCelebrationLevel == 1) {
				// Scale is reset to 1 because a previous stop shrank the sprite to 0.
				pSprite_BigWinAssets.SetScale(1.0f);
				pSprite_BigWinAssets.QueueStartAnimation(lfNowMS);

				bDoClockPop = true;

				// The counter fade starts 312.5 ms after the glow; with a 250 ms fade it is fully
				// visible 562.5 ms after the call.
				lfNowMS += lfOverlayDelayMS;
			}

			if (bDoClockPop && pSprite_CelebrationCountup != null) {
				pSprite_CelebrationCountup.ClearActionsQueue();
				pSprite_CelebrationCountup.SetMidPosition(pBigWinFont.Center());
				// Fading from the current level instead of 0 avoids a visible jump if the counter
				// was already partly shown.
				pSprite_CelebrationCountup.QueueFade(lfNowMS, pSprite_CelebrationCountup.GetFadeLevel(), FLOAT_ONE, lfFadeInMS);
			}
		} // End HandleMainAreaTextures

		// Overwrite for your game, after the SmartStop is hit everything for that layer should call stop animation 
		protected override void StopMainAreaCelebrations() {
			base.StopMainAreaCelebrations();

			float lfNowMS = PhantomUtil.PhantomGetTimeMS();
			float lfFadeMS = 250.0f;

			PhantomSprite pSprite_BigWinGlow = m_bDoingFreeSpins ? pSprite_FSBigWin : pSprite_BaseBigWin;

			if (pSprite_CelebrationCountup != null) {
				// Clearing first drops any pending fade in, so it cannot undo this fade out.
				pSprite_CelebrationCountup.ClearActionsQueue();
				pSprite_CelebrationCountup.QueueFade(lfNowMS, pSprite_CelebrationCountup.GetFadeLevel(), FLOAT_ZERO, lfFadeMS);

				// The glow waits for the 250 ms counter fade to finish; with no counter it stops
				// right away.
				lfNowMS += lfFadeMS;
			}

			pSprite_BigWinGlow.QueueStopAnimation(lfNowMS);

			// The glow shrinks from 1 to 0 over 250 ms and its particles are killed once the
			// shrink ends, so at most 500 ms after the call.
			pSprite_BigWinGlow.QueueScale(lfNowMS, FLOAT_ONE, FLOAT_ZERO, 250.0f);
			pSprite_BigWinGlow.QueueKillParticles(lfNowMS + 250.0f);
		} // End StopMainAreaCelebrations

		// Standard updates
		public override void Update() {
			base.Update();

			// Both sprites update every frame, whichever mode is active, so a glow still stopping
			// after a mode change keeps animating.
			pSprite_BaseBigWin.Update();
			pSprite_FSBigWin.Update();
		} // End Update

		// Overwrite for your game to draw big win effects
		public override void DrawMainAreaCelebrations() {
			// Base indicator
			pSprite_BaseBigWin.Draw();
			// Both are drawn every frame; the one not started shows nothing.
			pSprite_FSBigWin.Draw();

			// Do these last to be over other textures
			base.DrawMainAreaCelebrations();
		} // End DrawMainAreaCelebrations
	} // End HydraSuperMultiPayHDSlotCelebrations
} // End namespace
