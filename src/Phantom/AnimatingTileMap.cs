/*
 * Derives the shown frame from elapsed time rather than by counting updates: StartAnimation stores
 * the start time and resets to iStartFrame, each Update recomputes iCurrentFrame through
 * GetFrameAt and stops once a non-looping pass ends, and Draw takes its texture from
 * GetCurrentTexture. AnimatingAEComposition reuses the protected fields and overrides these
 * methods. Clone copies fields only, so copies share their tile maps.
 */
using System;
using UnityEngine;

namespace RENNOTIA.Foundation
{
	/// <summary>
	/// A tile map that plays frames iStartFrame to iEndFrame at fFrameRate frames a second once
	/// started (times in milliseconds on PhantomUtil.PhantomGetTimeMS). While it is not playing it
	/// shows iStaticTile of the static tile map, or, without one, the frame it last showed.
	/// A reversible animation plays back down to its start; a looping one then repeats
	/// iLoopStartFrame to iLoopEndFrame (0 for its own start or end).
	/// </summary>
	public class AnimatingTileMap
	{
		protected PhantomTileMap pTileMap_Static;
		protected PhantomTileMap pTileMap_Anim;
		protected int iStaticTile;
		protected int iStartFrame;
		protected int iEndFrame;
		protected float fFrameRate;
		protected bool bReversible;
		protected float fDelay;
		protected int iLoopStartFrame;
		protected int iLoopEndFrame;
		protected bool bLoop;

		protected bool bAnimating;
		protected float fAnimStartTime;
		protected int iCurrentFrame;
		protected bool bShowingAnimFrame;

		public AnimatingTileMap()
		{
		}

		public AnimatingTileMap(PhantomTileMap staticTileMap, PhantomTileMap animTileMap, int iStaticTile, int iStartFrame = 0, int iEndFrame = 0, float fFrameRate = 0, bool bReversible = false, float fDelay = 0, int iLoopStartFrame = 0, int iLoopEndFrame = 0)
		{
			pTileMap_Static = staticTileMap;
			pTileMap_Anim = animTileMap;
			this.iStaticTile = iStaticTile;
			this.iStartFrame = iStartFrame;
			this.iEndFrame = iEndFrame;
			this.fFrameRate = fFrameRate;
			this.bReversible = bReversible;
			this.fDelay = fDelay;
			this.iLoopStartFrame = iLoopStartFrame;
			this.iLoopEndFrame = iLoopEndFrame;
			iCurrentFrame = iStartFrame;
		}

		public AnimatingTileMap(PhantomTileMap animTileMap, int iStartFrame, int iEndFrame, float fFrameRate, bool bLoop = false)
			: this(null, animTileMap, 0, iStartFrame, iEndFrame, fFrameRate)
		{
			this.bLoop = bLoop;
			// Without a static map this constructor shows animation frames from the start, before
			// StartAnimation is called.
			bShowingAnimFrame = true;
		}

		public virtual AnimatingTileMap Clone()
		{
			return (AnimatingTileMap)MemberwiseClone();
		}

		public void SetLoopFlag(bool loop)
		{
			bLoop = loop;
		}

		public float GetFrameRate()
		{
			return fFrameRate;
		}

		public int GetEndFrame()
		{
			return iEndFrame;
		}

		public bool IsAnimating()
		{
			return bAnimating;
		}

		public void SetCurrentFrame(int frame)
		{
			iCurrentFrame = frame;
			bShowingAnimFrame = true;
		}

		public virtual void StartAnimation(float fTime)
		{
			bAnimating = true;
			bShowingAnimFrame = true;
			fAnimStartTime = fTime;
			iCurrentFrame = iStartFrame;
		}

		public virtual void StopAnimation()
		{
			bAnimating = false;
			// With no static map, the last animation frame stays on screen after stopping.
			bShowingAnimFrame = pTileMap_Static == null;
		}

		public virtual void Update(float fTime)
		{
			if (!bAnimating)
			{
				return;
			}
			bool bFinished;
			iCurrentFrame = GetFrameAt(fTime, out bFinished);
			if (bFinished)
			{
				StopAnimation();
			}
		}

		/// <summary>
		/// The frame shown now: the animation's, or the static tile when it is not playing.
		/// </summary>
		public PhantomTexture GetCurrentTexture()
		{
			if ((bShowingAnimFrame || pTileMap_Static == null) && pTileMap_Anim != null)
			{
				return pTileMap_Anim.GetTile(iCurrentFrame);
			}
			return pTileMap_Static == null ? null : pTileMap_Static.GetTile(iStaticTile);
		}

		public virtual void Draw(PhantomPoint pPoint_Mid, float fXScale, float fYScale, float fFade, bool bFlip, PhantomColor pColor, PhantomRect pRect_Clip)
		{
			PhantomTexture pTexture = GetCurrentTexture();
			if (pTexture != null)
			{
				pTexture.Draw(pPoint_Mid, fXScale, fYScale, fFade, bFlip, pColor, pRect_Clip);
			}
		}

		private int GetFrameAt(float fTime, out bool bFinished)
		{
			bFinished = false;
			float fElapsed = fTime - fAnimStartTime - fDelay;
			// Inside the delay, or with no frame rate, the start frame is held.
			if (fElapsed < 0 || fFrameRate <= 0)
			{
				return iStartFrame;
			}
			// Times are in milliseconds, so at 12 frames a second with 500 ms elapsed the step is
			// floor(6.0) = 6.
			int iStep = Mathf.FloorToInt(fElapsed * fFrameRate / 1000.0f);
			int iFrames = iEndFrame - iStartFrame + 1;
			// One pass over 4 frames is 4 steps, or 6 when reversible: offsets 0, 1, 2, 3, 2, 1.
			int iPassSteps = GetPassSteps(iFrames);
			if (iStep < iPassSteps)
			{
				return GetFrameInPass(iStartFrame, iFrames, iStep);
			}
			if (!bLoop)
			{
				bFinished = true;
				// A reversible animation ends on its start frame, since its pass returns there.
				return bReversible ? iStartFrame : iEndFrame;
			}
			int iLoopFirst = iLoopStartFrame > 0 ? iLoopStartFrame : iStartFrame;
			int iLoopFrames = (iLoopEndFrame > 0 ? iLoopEndFrame : iEndFrame) - iLoopFirst + 1;
			// Later steps repeat the loop range; e.g. step 10 after a 6-step first pass, with a
			// 3-frame forward loop, gives offset (10 - 6) % 3 = 1.
			return GetFrameInPass(iLoopFirst, iLoopFrames, (iStep - iPassSteps) % GetPassSteps(iLoopFrames));
		}

		private int GetPassSteps(int iFrames)
		{
			// Math.Max keeps a one-frame reversible range at one step, so the modulo in GetFrameAt
			// never divides by zero.
			return bReversible ? Math.Max(1, 2 * iFrames - 2) : Math.Max(1, iFrames);
		}

		private int GetFrameInPass(int iFirst, int iFrames, int iStep)
		{
			// Past the last frame the pass walks back: with 4 frames, step 4 gives iFirst + (8 - 2
			// - 4) = iFirst + 2.
			return iStep < iFrames ? iFirst + iStep : iFirst + (2 * iFrames - 2 - iStep);
		}
	}
}
