using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A reel symbol: its index, its animation drawn at its mid position at the symbol's size, its
	/// pays by symbol count, whether it is wild or a scatter, and the timed actions queued on it.
	/// An AE composition set as its animation is drawn instead of the animation.
	/// </summary>
	public class HydraSymbol
	{
		protected int iSymbolIndex;
		protected AnimatingTileMap pAnimation;
		protected float fSymbolWidth;
		protected float fSymbolHeight;
		protected PhantomPoint midPosition = new PhantomPoint();

		private RenderTransform pRenderTransform = new RenderTransform();
		private int[] iSymbolPays;
		private bool bWild;
		private bool bScatter;
		private readonly List<AnimatingAEComposition> pList_AECompAnimations = new List<AnimatingAEComposition>();
		private readonly List<HydraSymbolAction> pList_Actions = new List<HydraSymbolAction>();

		public HydraSymbol(int index, AnimatingTileMap animation, float width, float height)
		{
			iSymbolIndex = index;
			pAnimation = animation;
			fSymbolWidth = width;
			fSymbolHeight = height;
		}

		/// <summary>
		/// A copy with its own animation, transform and actions; the pays and wild and scatter
		/// behaviour are shared.
		/// </summary>
		public HydraSymbol Clone()
		{
			HydraSymbol pClone = GetNewInstaceOfSymbolForCloning();
			CopyInto_Expensive(pClone);
			return pClone;
		}

		protected virtual HydraSymbol GetNewInstaceOfSymbolForCloning()
		{
			return new HydraSymbol(iSymbolIndex, pAnimation, fSymbolWidth, fSymbolHeight);
		}

		protected virtual void CopyInto_Expensive(HydraSymbol newSymbol)
		{
			newSymbol.pAnimation = pAnimation == null ? null : pAnimation.Clone();
			newSymbol.iSymbolPays = iSymbolPays;
			newSymbol.bWild = bWild;
			newSymbol.bScatter = bScatter;
			newSymbol.midPosition = midPosition.Clone();
		}

		public int GetIndex()
		{
			return iSymbolIndex;
		}

		public RenderTransform GetRenderTransform()
		{
			return pRenderTransform;
		}

		public void SetMidPosition(PhantomPoint point)
		{
			midPosition = point.Clone();
		}

		public PhantomPoint GetMidPosition()
		{
			return midPosition;
		}

		public float GetWidth()
		{
			return fSymbolWidth;
		}

		public float GetHeight()
		{
			return fSymbolHeight;
		}

		/// <summary>
		/// The pays by count: pays[0] for one symbol, pays[4] for five.
		/// </summary>
		public void SetSymbolPay(int[] pays)
		{
			iSymbolPays = pays;
		}

		public long GetSymbolPay(int iSymbolCount)
		{
			if (iSymbolPays == null || iSymbolCount < 1 || iSymbolCount > iSymbolPays.Length)
			{
				return 0;
			}
			return iSymbolPays[iSymbolCount - 1];
		}

		/// <summary>
		/// A wild stands in for the other symbols of a payline. The second flag is taken as the
		/// callers give it; the payline rules read only the first.
		/// </summary>
		public void SetWildBehavior(bool bIsWild, bool bSubstitutes)
		{
			bWild = bIsWild;
		}

		public bool SymbolIsWild()
		{
			return bWild;
		}

		/// <summary>
		/// A scatter pays by how many of it show anywhere on the reels, not along a payline.
		/// </summary>
		public void SetScatterBehavior(bool bIsScatter)
		{
			bScatter = bIsScatter;
		}

		public bool SymbolIsScatter()
		{
			return bScatter;
		}

		public void ClearListOfAECompsAsSymbolsAnimations()
		{
			pList_AECompAnimations.Clear();
		}

		public void SetAECompAsSymbolAnimation(AnimatingAEComposition aeComp)
		{
			pList_AECompAnimations.Add(aeComp);
			aeComp.StartAnimation(PhantomUtil.PhantomGetTimeMS());
		}

		public void AddSymbolAction(HydraSymbolAction action)
		{
			pList_Actions.Add(action);
		}

		/// <summary>
		/// Runs the actions that are due and steps the animations.
		/// </summary>
		public void Update()
		{
			float fTime = PhantomUtil.PhantomGetTimeMS();
			foreach (HydraSymbolAction pAction in pList_Actions.ToArray())
			{
				if (pAction.Update(this, fTime))
				{
					pList_Actions.Remove(pAction);
				}
			}
			if (pAnimation != null)
			{
				pAnimation.Update(fTime);
			}
			foreach (AnimatingAEComposition pComp in pList_AECompAnimations)
			{
				pComp.Update(fTime);
			}
		}

		/// <summary>
		/// Draws at the mid position, at the symbol's size times the symbol's own transform and the
		/// one given.
		/// </summary>
		public virtual void Draw(RenderTransform trans)
		{
			float fXScale = pRenderTransform.xScale * pRenderTransform.globalScale;
			float fYScale = pRenderTransform.yScale * pRenderTransform.globalScale;
			if (trans != null)
			{
				fXScale *= trans.xScale * trans.globalScale;
				fYScale *= trans.yScale * trans.globalScale;
			}
			if (pList_AECompAnimations.Count > 0)
			{
				foreach (AnimatingAEComposition pComp in pList_AECompAnimations)
				{
					pComp.Draw(midPosition, fXScale, fYScale, 1.0f, false, null, null);
				}
				return;
			}
			PhantomTexture pFrame = pAnimation == null ? null : pAnimation.GetCurrentTexture();
			if (pFrame != null)
			{
				pAnimation.Draw(midPosition, fSymbolWidth / pFrame.w * fXScale, fSymbolHeight / pFrame.h * fYScale, 1.0f, false, null, null);
			}
		}
	}
}
