using System;
using System.Collections.Generic;

namespace RENNOTIA.Foundation
{
	/// <summary>
	/// Something drawn at a mid point in view units (0 to 1 across the view): a texture, a tile of
	/// a tile map, an animating tile map or AE composition, a particle emitter, or text in a font.
	/// Its fade, scale, position, flip, animation, text and sounds can be changed at once or queued
	/// for a time (milliseconds on PhantomUtil.PhantomGetTimeMS); Update applies what is due, a
	/// timed change running from its start value at its time to its end value at its end.
	/// </summary>
	public class PhantomSprite
	{
		private class QueuedAction
		{
			public float fStartTime;
			public float fDuration;
			public bool bStarted;
			public Action pStart;
			public Action<float> pProgress;
		}

		private PhantomTexture pTexture;
		private PhantomTileMap pTileMap;
		private AnimatingTileMap pAnimTileMap;
		private NewPhantomParticleSystem pParticleSystem;
		private PhantomFont pFont;
		private string sText = string.Empty;

		private PhantomPoint pPoint_Mid = new PhantomPoint(0, 0);
		private float fFade = 1.0f;
		private float fScale = 1.0f;
		private float fXScale = 1.0f;
		private float fYScale = 1.0f;
		private bool bHorizontalFlip;
		private PhantomColor pColor;
		private float fDrawWithinWidth;
		private float fDesiredWidth;
		private float fDesiredHeight;
		private int iCurrentTile;

		private readonly List<QueuedAction> pList_Actions = new List<QueuedAction>();

		public PhantomSprite()
		{
		}

		public PhantomSprite(AnimatingTileMap animatingTileMap)
		{
			CreateFromAnimatingTileMap(animatingTileMap);
		}

		public void CreateFromPhantomTexture(PhantomTexture texture)
		{
			pTexture = texture;
		}

		public void CreateFromText(string text, PhantomFont font)
		{
			sText = text ?? string.Empty;
			pFont = font;
		}

		public void CreateFromTileMap(PhantomTileMap tileMap)
		{
			pTileMap = tileMap;
		}

		public void CreateFromAnimatingTileMap(AnimatingTileMap tileMap)
		{
			pAnimTileMap = tileMap;
		}

		public void CreateFromParticleSystem(NewPhantomParticleSystem particleSystem)
		{
			pParticleSystem = particleSystem;
		}

		public AnimatingAEComposition GetAEComp()
		{
			return pAnimTileMap as AnimatingAEComposition;
		}

		public AnimatingTileMap GetAnimatingTileMap()
		{
			return pAnimTileMap;
		}

		public void SetFadeLevel(float fade)
		{
			fFade = fade;
		}

		public float GetFadeLevel()
		{
			return fFade;
		}

		public void SetMidPosition(PhantomPoint point)
		{
			pPoint_Mid = point;
		}

		public void SetMidPositionXY(float x, float y)
		{
			pPoint_Mid = new PhantomPoint(x, y);
		}

		public PhantomPoint GetMidPosition()
		{
			return pPoint_Mid;
		}

		public void SetScale(float scale)
		{
			fScale = scale;
		}

		public void SetXScale(float scale)
		{
			fXScale = scale;
		}

		public void SetYScale(float scale)
		{
			fYScale = scale;
		}

		public void SetColor(PhantomColor color)
		{
			pColor = color;
		}

		public void SetText(string text)
		{
			sText = text ?? string.Empty;
		}

		public void SetFont(PhantomFont font)
		{
			pFont = font;
		}

		/// <summary>
		/// Text wider than this is drawn smaller so that it fits.
		/// </summary>
		public void SetDrawWithinWidth(float width)
		{
			fDrawWithinWidth = width;
		}

		/// <summary>
		/// The frame is stretched to this size, whatever its own.
		/// </summary>
		public void SetDesiredDimensions(float w, float h)
		{
			fDesiredWidth = w;
			fDesiredHeight = h;
		}

		public void SetCurrentTile(int tile)
		{
			iCurrentTile = tile;
			if (pAnimTileMap != null)
			{
				pAnimTileMap.SetCurrentFrame(tile);
			}
		}

		public void SetHorizontalFlip(bool flip)
		{
			bHorizontalFlip = flip;
		}

		public void StartAnimation()
		{
			float fTime = PhantomUtil.PhantomGetTimeMS();
			if (pAnimTileMap != null)
			{
				pAnimTileMap.StartAnimation(fTime);
			}
			if (pParticleSystem != null)
			{
				pParticleSystem.Start(fTime);
			}
		}

		public void StopAnimation()
		{
			if (pAnimTileMap != null)
			{
				pAnimTileMap.StopAnimation();
			}
		}

		public void ClearActionsQueue()
		{
			pList_Actions.Clear();
		}

		public bool ActionsComplete()
		{
			return pList_Actions.Count == 0;
		}

		public void QueueFade(float time, float from, float to, float duration)
		{
			Queue(time, duration, null, t => fFade = from + (to - from) * t);
		}

		public void QueueFadeFromCurrent(float time, float to, float duration)
		{
			float fFrom = 0;
			Queue(time, duration, () => fFrom = fFade, t => fFade = fFrom + (to - fFrom) * t);
		}

		public void QueueScale(float time, float from, float to, float duration)
		{
			Queue(time, duration, null, t => fScale = from + (to - from) * t);
		}

		public void QueueMove(float time, PhantomPoint from, PhantomPoint to, float duration)
		{
			Queue(time, duration, null, t => pPoint_Mid = new PhantomPoint(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t));
		}

		public void QueueStartAnimation(float time)
		{
			Queue(time, 0, StartAnimation, null);
		}

		public void QueueStopAnimation(float time)
		{
			Queue(time, 0, StopAnimation, null);
		}

		public void QueuePlaySound(float time, PhantomSample sample, bool loop = false)
		{
			Queue(time, 0, () => sample.Play(loop), null);
		}

		public void QueueStopSound(float time, PhantomSample sample)
		{
			Queue(time, 0, sample.Stop, null);
		}

		/// <summary>
		/// Does nothing for its duration; used to wait with ActionsComplete.
		/// </summary>
		public void QueueDummyAction(float time, float duration)
		{
			Queue(time, duration, null, null);
		}

		public void QueueChangeText(float time, string text)
		{
			Queue(time, 0, () => SetText(text), null);
		}

		public void QueueKillParticles(float time)
		{
			Queue(time, 0, () => pParticleSystem?.Kill(), null);
		}

		public void QueueHorizontalFlip(float time, bool flip)
		{
			Queue(time, 0, () => bHorizontalFlip = flip, null);
		}

		private void Queue(float time, float duration, Action pStart, Action<float> pProgress)
		{
			pList_Actions.Add(new QueuedAction { fStartTime = time, fDuration = duration, pStart = pStart, pProgress = pProgress });
		}

		/// <summary>
		/// Applies the queued changes that are due, then steps the animation and the emitter.
		/// </summary>
		public void Update()
		{
			float fTime = PhantomUtil.PhantomGetTimeMS();
			foreach (QueuedAction pAction in pList_Actions.ToArray())
			{
				if (fTime < pAction.fStartTime)
				{
					continue;
				}
				if (!pAction.bStarted)
				{
					pAction.bStarted = true;
					pAction.pStart?.Invoke();
				}
				float t = pAction.fDuration <= 0 ? 1.0f : Math.Min(1.0f, (fTime - pAction.fStartTime) / pAction.fDuration);
				pAction.pProgress?.Invoke(t);
				if (t >= 1.0f)
				{
					pList_Actions.Remove(pAction);
				}
			}
			if (pAnimTileMap != null)
			{
				pAnimTileMap.Update(fTime);
			}
			if (pParticleSystem != null)
			{
				pParticleSystem.Update(fTime);
			}
		}

		public void Draw()
		{
			DrawAt(pPoint_Mid);
		}

		/// <summary>
		/// Draws the sprite's current state at the given mid point; an AE composition draws the
		/// sprites that replace its layers this way.
		/// </summary>
		internal void DrawAt(PhantomPoint pPoint)
		{
			if (fFade <= 0)
			{
				return;
			}
			float fX = fScale * fXScale;
			float fY = fScale * fYScale;
			if (pParticleSystem != null)
			{
				pParticleSystem.Draw(pPoint, fFade);
			}
			else if (pAnimTileMap != null)
			{
				PhantomTexture pCurrent = pAnimTileMap.GetCurrentTexture();
				pAnimTileMap.Draw(pPoint, GetDrawScale(pCurrent, fX, true), GetDrawScale(pCurrent, fY, false), fFade, bHorizontalFlip, pColor, null);
			}
			else if (pFont != null)
			{
				DrawText(pPoint, fX, fY);
			}
			else
			{
				PhantomTexture pFrame = pTexture ?? (pTileMap == null ? null : pTileMap.GetTile(iCurrentTile));
				if (pFrame != null)
				{
					pFrame.Draw(pPoint, GetDrawScale(pFrame, fX, true), GetDrawScale(pFrame, fY, false), fFade, bHorizontalFlip, pColor, null);
				}
			}
		}

		private float GetDrawScale(PhantomTexture pFrame, float fSpriteScale, bool bWidth)
		{
			float fDesired = bWidth ? fDesiredWidth : fDesiredHeight;
			float fSize = pFrame == null ? 0 : (bWidth ? pFrame.w : pFrame.h);
			return (fDesired > 0 && fSize > 0) ? fDesired / fSize : fSpriteScale;
		}

		/// <summary>
		/// Lays the glyphs out left to right, centred on the point; characters the font lacks are
		/// left out.
		/// </summary>
		private void DrawText(PhantomPoint pPoint, float fX, float fY)
		{
			float fWidth = 0;
			foreach (char c in sText)
			{
				PhantomTexture pGlyph = pFont.GetGlyph(c);
				fWidth += pGlyph == null ? 0 : pGlyph.w * fX;
			}
			if (fDrawWithinWidth > 0 && fWidth > fDrawWithinWidth)
			{
				float fFit = fDrawWithinWidth / fWidth;
				fX *= fFit;
				fY *= fFit;
				fWidth = fDrawWithinWidth;
			}
			float fLeft = pPoint.x - fWidth / 2.0f;
			foreach (char c in sText)
			{
				PhantomTexture pGlyph = pFont.GetGlyph(c);
				if (pGlyph == null)
				{
					continue;
				}
				float fGlyphWidth = pGlyph.w * fX;
				pGlyph.Draw(new PhantomPoint(fLeft + fGlyphWidth / 2.0f, pPoint.y), fX, fY, fFade, false, pColor, null);
				fLeft += fGlyphWidth;
			}
		}
	}
}
