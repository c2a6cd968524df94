namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// Shows a winning line by scaling its symbols: from the line's start the winning symbols grow
	/// from 1 to fMaxScale over fScaleDuration milliseconds, the other symbols of the line shrink to
	/// the reel plate's minimum scale (x and y of pPoint_ReelPlateMin), and all take the reel
	/// plate's global scale. Each winning symbol gets its outline box, and under it a shadow that
	/// moves out to the maximum shadow offset as the symbol grows.
	/// </summary>
	public class HydraSymbolScalingPaylineRenderer : HydraPaylineRenderer
	{
		public delegate float ReelplateScaleFunc();

		protected PhantomPoint pPoint_ReelPlateMin;
		protected PhantomArrayList<PhantomSprite> pSpriteList_PayboxesUnder = new PhantomArrayList<PhantomSprite>();
		protected PhantomArrayList<PhantomSprite> pSpriteList_HighlighterLines = new PhantomArrayList<PhantomSprite>();
		protected PhantomArrayList<PhantomSprite> pSpriteList_HighlighterCorners = new PhantomArrayList<PhantomSprite>();

		private readonly ReelplateScaleFunc pGlobalScaleFunc;
		private readonly float fMaxScale;
		private readonly float fScaleDuration;
		private readonly PhantomTexture pTexture_Shadow;
		private readonly PhantomPoint pPoint_MaxShadowOffset;

		private WinningLineInfo pPayline;
		private float fScaleStartTime;

		public HydraSymbolScalingPaylineRenderer(ReelplateScaleFunc globalScaleFunc, HydraWinstack winstack, float fMaxScale, float fScaleDuration, PhantomPoint pMinScalePoint, PhantomTexture shadowTexture, PhantomTexture outlineTexture, PhantomTexture symbolVoidTexture, PhantomPoint maxShadowOffset)
			: base(null, outlineTexture)
		{
			pGlobalScaleFunc = globalScaleFunc;
			this.fMaxScale = fMaxScale;
			this.fScaleDuration = fScaleDuration;
			pPoint_ReelPlateMin = pMinScalePoint;
			pTexture_Shadow = shadowTexture;
			pPoint_MaxShadowOffset = maxShadowOffset;
		}

		public override void CreatePayline(WinningLineInfo payline)
		{
			base.CreatePayline(payline);
			UpdateHack(payline);
		}

		public override void Draw()
		{
			CheckPaylineForChanges();
			for (int i = 0; i < pListQuads.Size(); i++)
			{
				pListQuads[i].Draw();
			}
			for (int i = 0; i < pSpriteList_PayboxesUnder.Size(); i++)
			{
				pSpriteList_PayboxesUnder[i].Update();
				pSpriteList_PayboxesUnder[i].Draw();
			}
			for (int i = 0; i < pSpriteList_Payboxes.Size(); i++)
			{
				pSpriteList_Payboxes[i].Update();
				pSpriteList_Payboxes[i].Draw();
			}
		}

		/// <summary>
		/// Makes payline the one whose symbols scale from now, without building its boxes or line.
		/// </summary>
		protected void UpdateHack(WinningLineInfo payline)
		{
			pPayline = payline;
			fScaleStartTime = PhantomUtil.PhantomGetTimeMS();
			ApplyScales(0);
		}

		/// <summary>
		/// Moves the scaling of the current line on to now, with its boxes and shadows following
		/// their symbols.
		/// </summary>
		protected void CheckPaylineForChanges()
		{
			if (pPayline == null)
			{
				return;
			}
			float t = fScaleDuration <= 0 ? 1.0f : System.Math.Min(1.0f, (PhantomUtil.PhantomGetTimeMS() - fScaleStartTime) / fScaleDuration);
			ApplyScales(t);
			PhantomArrayList<HydraSymbol> pSymbols = pPayline.GetSymbolsInPayline();
			for (int i = 0; i < pSpriteList_Payboxes.Size() && i < pSymbols.Size(); i++)
			{
				RenderTransform pTransform = pSymbols[i].GetRenderTransform();
				float fWidth = pSymbols[i].GetWidth() * pTransform.xScale * pTransform.globalScale;
				float fHeight = pSymbols[i].GetHeight() * pTransform.yScale * pTransform.globalScale;
				pSpriteList_Payboxes[i].SetDesiredDimensions(fWidth, fHeight);
				if (i < pSpriteList_PayboxesUnder.Size())
				{
					PhantomPoint pMid = pSymbols[i].GetMidPosition();
					pSpriteList_PayboxesUnder[i].SetDesiredDimensions(fWidth, fHeight);
					pSpriteList_PayboxesUnder[i].SetMidPosition(new PhantomPoint(pMid.x + pPoint_MaxShadowOffset.x * t, pMid.y + pPoint_MaxShadowOffset.y * t));
				}
			}
		}

		protected override void Reset()
		{
			base.Reset();
			pSpriteList_PayboxesUnder = new PhantomArrayList<PhantomSprite>();
			pSpriteList_HighlighterLines = new PhantomArrayList<PhantomSprite>();
			pSpriteList_HighlighterCorners = new PhantomArrayList<PhantomSprite>();
			pPayline = null;
		}

		protected override void CreateBox(HydraSymbol symbol, PhantomColor color)
		{
			if (pTexture_Shadow != null)
			{
				pSpriteList_PayboxesUnder.Add(CreateSymbolSizedSprite(pTexture_Shadow, symbol, symbol.GetMidPosition(), null));
			}
			base.CreateBox(symbol, color);
		}

		private void ApplyScales(float t)
		{
			float fGlobalScale = pGlobalScaleFunc == null ? 1.0f : pGlobalScaleFunc();
			PhantomArrayList<HydraSymbol> pSymbols = pPayline.GetSymbolsInPayline();
			for (int i = 0; i < pSymbols.Size(); i++)
			{
				RenderTransform pTransform = pSymbols[i].GetRenderTransform();
				pTransform.globalScale = fGlobalScale;
				if (i < pPayline.winningSymbolCount)
				{
					pTransform.xScale = 1.0f + (fMaxScale - 1.0f) * t;
					pTransform.yScale = pTransform.xScale;
				}
				else
				{
					pTransform.xScale = pPoint_ReelPlateMin.x;
					pTransform.yScale = pPoint_ReelPlateMin.y;
				}
			}
		}
	}
}
