/*
 * Each CreatePayline throws away the previous line's paybox sprites and payline quads and builds
 * new ones from a WinningLineInfo. Draw then renders whatever the last call built, quads first,
 * then payboxes over them.
 */
namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// Shows one winning line at a time: a paybox over each winning symbol, tinted with the line's
	/// colour, and the payline as a bar of the payline texture through each symbol of the line,
	/// pixels thick.
	/// </summary>
	public class HydraPaylineRenderer
	{
		protected PhantomTexture pTexture_Payline;
		protected PhantomTexture pTexture_Paybox;
		protected bool bDisplayPayboxes = true;
		protected bool m_freeSpinMode;
		protected PhantomArrayList<PhantomQuadArrayMeshRenderable> pListQuads = new PhantomArrayList<PhantomQuadArrayMeshRenderable>();
		protected PhantomArrayList<PhantomSprite> pSpriteList_Payboxes = new PhantomArrayList<PhantomSprite>();

		/// <summary>
		/// Thickness in screen pixels; CreateSolidPaylineQuadArray divides it by Screen.height to
		/// get view units.
		/// </summary>
		private float fPaylineThickness = 8.0f;

		public HydraPaylineRenderer(PhantomTexture paylineDrawable, PhantomTexture payboxDrawable)
		{
			pTexture_Payline = paylineDrawable;
			pTexture_Paybox = payboxDrawable;
		}

		public void SetPaylineThickness(float thickness)
		{
			fPaylineThickness = thickness;
		}

		public virtual void CreatePayline(WinningLineInfo payline)
		{
			// Reset assigns new lists rather than clearing them, so only the current line is ever
			// drawn.
			Reset();
			PhantomArrayList<HydraSymbol> pSymbols = payline.GetSymbolsInPayline();
			if (pTexture_Paybox != null && bDisplayPayboxes)
			{
				// Boxes go on the first winningSymbolCount symbols, capped at the symbols the line
				// has; for example, 3 winning symbols on a 5-symbol line box symbols 0, 1 and 2.
				for (int i = 0; i < payline.winningSymbolCount && i < pSymbols.Size(); i++)
				{
					CreateBox(pSymbols[i], payline.payboxColor);
				}
			}
			// Only NORMAL_WIN lines get the bar; any other type shows just its boxes.
			if (payline.winningLineType == WinningLineInfo.WinningLineType.NORMAL_WIN && pTexture_Payline != null)
			{
				pListQuads.Add(CreateSolidPaylineQuadArray(payline));
			}
		}

		public virtual void Draw()
		{
			// Quads are drawn before the payboxes, so the boxes sit on top of the bar.
			for (int i = 0; i < pListQuads.Size(); i++)
			{
				pListQuads[i].Draw();
			}
			for (int i = 0; i < pSpriteList_Payboxes.Size(); i++)
			{
				// Each paybox sprite is updated right before it is drawn, every frame.
				pSpriteList_Payboxes[i].Update();
				pSpriteList_Payboxes[i].Draw();
			}
		}

		protected virtual void Reset()
		{
			pListQuads = new PhantomArrayList<PhantomQuadArrayMeshRenderable>();
			pSpriteList_Payboxes = new PhantomArrayList<PhantomSprite>();
		}

		protected virtual void CreateBox(HydraSymbol symbol, PhantomColor color)
		{
			pSpriteList_Payboxes.Add(CreateSymbolSizedSprite(pTexture_Paybox, symbol, symbol.GetMidPosition(), color));
		}

		protected PhantomQuadArrayMeshRenderable CreateSolidPaylineQuadArray(WinningLineInfo payline)
		{
			PhantomArrayList<HydraSymbol> pSymbols = payline.GetSymbolsInPayline();
			PhantomRect[] pRects = new PhantomRect[pSymbols.Size()];
			// For example, 8 pixels on a 1080-pixel-high screen gives 8 / 1080 ≈ 0.0074 of the
			// view height.
			float fHeight = fPaylineThickness / UnityEngine.Screen.height;
			for (int i = 0; i < pRects.Length; i++)
			{
				PhantomPoint pMid = pSymbols[i].GetMidPosition();
				// Each rect spans its symbol's full width, starting half a width left of the mid
				// point, and is centred vertically on it.
				pRects[i] = new PhantomRect(pMid.x - pSymbols[i].GetWidth() / 2.0f, pMid.y - fHeight / 2.0f, pSymbols[i].GetWidth(), fHeight);
			}
			// One quad per symbol of the line, all tinted with the line's paybox colour.
			return new PhantomQuadArrayMeshRenderable(pTexture_Payline, pRects, payline.payboxColor);
		}

		protected static PhantomSprite CreateSymbolSizedSprite(PhantomTexture pTexture, HydraSymbol pSymbol, PhantomPoint pMid, PhantomColor pColor)
		{
			PhantomSprite pSprite = new PhantomSprite();
			pSprite.CreateFromPhantomTexture(pTexture);
			pSprite.SetMidPosition(pMid);
			// Sized to the symbol, whatever the texture's own size.
			pSprite.SetDesiredDimensions(pSymbol.GetWidth(), pSymbol.GetHeight());
			pSprite.SetColor(pColor);
			return pSprite;
		}
	}
}
