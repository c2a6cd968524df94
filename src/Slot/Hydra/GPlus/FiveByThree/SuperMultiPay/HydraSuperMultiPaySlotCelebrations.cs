/*
 * Drives the SuperMultiPay big win banner: the panel, its text and the rollup counter slide and
 * fade between start and end rectangles read from the game's coordinate loader. The constructor
 * keeps the asset map and at once copies ten rectangles, a base set and a free spins set, so the
 * loader must already be filled. HandleMainAreaTextures brings the banner in and then shows the
 * countup; StopMainAreaCelebrations reverses it, fading the countup before the banner moves back
 * and hides. Both pick the free spins rectangles whenever m_bDoingFreeSpins is set.
 */
using UnityEngine;

using RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree;
using RENNOTIA.Foundation.Slot.Hydra;

namespace RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPay
{
	public class HydraSuperMultiPaySlotCelebrations : HydraGPlusFiveByThreeSlotCelebrations
	{	
		protected HydraSuperMultiPayAssetMap assetMap_SMP;
		
		protected PhantomRect pRect_BigWinPanelStart;
		protected PhantomRect pRect_BigWinPanelEnd;
		protected PhantomRect pRect_BigWinTextStart;
		protected PhantomRect pRect_BigWinTextEnd;
		protected PhantomRect pRect_BigWinFont;
		
		protected PhantomRect pRect_FSBigWinPanelStart;
		protected PhantomRect pRect_FSBigWinPanelEnd;
		protected PhantomRect pRect_FSBigWinTextStart;
		protected PhantomRect pRect_FSBigWinTextEnd;
		protected PhantomRect pRect_FSBigWinFont;
		
		protected const float FLOAT_ONE = 1.0f;
		protected const float FLOAT_ZERO = 0.0f;
		
		public HydraSuperMultiPaySlotCelebrations( bool showingCash, HydraSuperMultiPayAssetMap assetMap ) : base( showingCash )
		{
			assetMap_SMP = assetMap;
			SetupBigWin();
		}
		
		protected virtual void SetupBigWin()
		{
			// Base game rectangles use coordinate indices 39 to 43 and free spins ones 62 to 66;
			// in each set a start index sits two above its end index.
			pRect_BigWinPanelStart = assetMap_SMP.cl_SuperMultiPay.GetRect( 41 );
			pRect_BigWinPanelEnd = assetMap_SMP.cl_SuperMultiPay.GetRect( 39 );
			pRect_BigWinTextStart = assetMap_SMP.cl_SuperMultiPay.GetRect( 42 );
			pRect_BigWinTextEnd = assetMap_SMP.cl_SuperMultiPay.GetRect( 40 );
			pRect_BigWinFont = assetMap_SMP.cl_SuperMultiPay.GetRect( 43 );
			
			pRect_FSBigWinPanelStart = assetMap_SMP.cl_SuperMultiPay.GetRect( 64 );
			pRect_FSBigWinPanelEnd = assetMap_SMP.cl_SuperMultiPay.GetRect( 62 );
			pRect_FSBigWinTextStart = assetMap_SMP.cl_SuperMultiPay.GetRect( 65 );
			pRect_FSBigWinTextEnd = assetMap_SMP.cl_SuperMultiPay.GetRect( 63 );
			pRect_FSBigWinFont = assetMap_SMP.cl_SuperMultiPay.GetRect( 66 );
		}
		
		protected override void HandleMainAreaTextures()
		{
			bool animLevelFound = false;
			
			// Every queued action is timed from this clock reading; advancing the local copy
			// staggers the later steps.
			float currentAnimationTime = PhantomUtil.PhantomGetTimeMS();
			float animDurationAlpha = 250.0f;
			float animDurationMove = 312.5f;
			
			PhantomRect pRect_MainAreaTextureStart = m_bDoingFreeSpins ? pRect_FSBigWinPanelStart : pRect_BigWinPanelStart;
			PhantomRect pRect_MainAreaTextureEnd = m_bDoingFreeSpins ? pRect_FSBigWinPanelEnd : pRect_BigWinPanelEnd;
			PhantomRect pRect_MainAreaTextStart = m_bDoingFreeSpins ? pRect_FSBigWinTextStart : pRect_BigWinTextStart;
			PhantomRect pRect_MainAreaTextEnd = m_bDoingFreeSpins ? pRect_FSBigWinTextEnd : pRect_BigWinTextEnd;
			PhantomRect pRect_MainAreaRollupFont = m_bDoingFreeSpins ? pRect_FSBigWinFont : pRect_BigWinFont;


			// Nothing is queued unless the current level has a panel sprite; animLevelFound then
			// stays false and the countup is left untouched.
			if ( pSprite_MainAreaTexture[iCurrentCelebrationLevel] != null )
			{
				pSprite_MainAreaTexture[iCurrentCelebrationLevel].ClearActionsQueue();
				pSprite_MainAreaTexture[iCurrentCelebrationLevel].SetDesiredDimensions( pRect_MainAreaTextureEnd.w, pRect_MainAreaTextureEnd.h );
				pSprite_MainAreaTexture[iCurrentCelebrationLevel].QueueFade( currentAnimationTime, pSprite_MainAreaTexture[iCurrentCelebrationLevel].GetFadeLevel(), FLOAT_ONE, FLOAT_ZERO );
				pSprite_MainAreaTexture[iCurrentCelebrationLevel].QueueMove( currentAnimationTime, pRect_MainAreaTextureStart.Center(), pRect_MainAreaTextureEnd.Center(), animDurationMove );
				
				if ( pSprite_BigWinText != null )
				{
					pSprite_BigWinText.ClearActionsQueue();
					pSprite_BigWinText.SetDesiredDimensions( pRect_MainAreaTextEnd.w, pRect_MainAreaTextEnd.h );
					// The text fades from the panel's fade level, not its own, so both start from
					// the same opacity.
					pSprite_BigWinText.QueueFade( currentAnimationTime, pSprite_MainAreaTexture[iCurrentCelebrationLevel].GetFadeLevel(), FLOAT_ONE, FLOAT_ZERO );
					pSprite_BigWinText.QueueMove( currentAnimationTime, pRect_MainAreaTextStart.Center(), pRect_MainAreaTextEnd.Center(), animDurationMove );
				}
				
				animLevelFound = true;
				// Trace with t0 as now: the banner moves from t0 to t0+312.5, and the countup fade
				// starts at t0+312.5 and ends at t0+562.5.
				currentAnimationTime += animDurationMove;
			}
			
			if ( animLevelFound && pSprite_CelebrationCountup != null )
			{
				pSprite_CelebrationCountup.ClearActionsQueue();
				
				pSprite_CelebrationCountup.SetMidPosition( pRect_MainAreaRollupFont.Center() );
				pSprite_CelebrationCountup.QueueFade( currentAnimationTime, pSprite_CelebrationCountup.GetFadeLevel(), FLOAT_ONE, animDurationAlpha );
			}
		}
		
		protected override void StopMainAreaCelebrations()
		{
			base.StopMainAreaCelebrations();
			
			float currentAnimationTime = PhantomUtil.PhantomGetTimeMS();
			float animDurationAlpha = 250.0f;
			float animDurationMove = 312.5f;
			
			PhantomRect pRect_MainAreaTextureStart = m_bDoingFreeSpins ? pRect_FSBigWinPanelStart : pRect_BigWinPanelStart;
			PhantomRect pRect_MainAreaTextStart = m_bDoingFreeSpins ? pRect_FSBigWinTextStart : pRect_BigWinTextStart;

			// Rollup case
			if ( pSprite_CelebrationCountup != null )
			{
				// The countup fades out over 250 from now, and the banner's move waits for it by
				// starting at t0+250.
				pSprite_CelebrationCountup.ClearActionsQueue();
				pSprite_CelebrationCountup.QueueFade( currentAnimationTime, pSprite_CelebrationCountup.GetFadeLevel(), FLOAT_ZERO, animDurationAlpha );
				
				// Prepare for moving and fading banner out.
				currentAnimationTime += animDurationAlpha;
			}
			
			if ( pSprite_MainAreaTexture[iCurrentCelebrationLevel] != null )
			{
				pSprite_MainAreaTexture[iCurrentCelebrationLevel].ClearActionsQueue();
				// Moves from wherever the sprite now is back to the start rectangle, so an
				// entrance still in progress reverses from its current spot.
				pSprite_MainAreaTexture[iCurrentCelebrationLevel].QueueMove( currentAnimationTime, pSprite_MainAreaTexture[iCurrentCelebrationLevel].GetMidPosition(), pRect_MainAreaTextureStart.Center(), animDurationMove ); 
				
				if ( pSprite_BigWinText != null )
				{
					pSprite_BigWinText.ClearActionsQueue();
					pSprite_BigWinText.QueueMove( currentAnimationTime, pSprite_BigWinText.GetMidPosition(), pRect_MainAreaTextStart.Center(), animDurationMove ); 
					
					// The clock advances only when the text sprite exists: with both sprites the
					// text and panel hide at t0+562.5, but without the text the panel's fade is
					// queued at the move's own start time.
					currentAnimationTime += animDurationMove;
					pSprite_BigWinText.QueueFade( currentAnimationTime, pSprite_MainAreaTexture[iCurrentCelebrationLevel].GetFadeLevel(), FLOAT_ZERO, 0 ); 
				}
				
				pSprite_MainAreaTexture[iCurrentCelebrationLevel].QueueFade( currentAnimationTime, pSprite_MainAreaTexture[iCurrentCelebrationLevel].GetFadeLevel(), FLOAT_ZERO, 0 );
			}
		}
	}
}
