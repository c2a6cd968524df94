/*
 * Extends the symbol-scaling payline renderer with a second minimum-scale point and an optional
 * solid-payline mode. CreatePayline first sets the base's pPoint_ReelPlateMin for the payline. It
 * then either delegates to the base or, in solid mode, builds payboxes plus a quad array for the
 * winline requested under a string key. Draw checks the same flag, so SetUsingSolidPaylines
 * decides which path both methods take.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Colossal.Jackpot
{
    public class HydraColossalJackpotsPaylineRenderer : HydraSymbolScalingPaylineRenderer
    {
        protected PhantomPoint pPoint_ColossalMinScale;
        protected PhantomPoint pPoint_NormalMinScale;

        protected bool bUsingSolidPaylines;

        public HydraColossalJackpotsPaylineRenderer(
               HydraSymbolScalingPaylineRenderer.ReelplateScaleFunc globalScaleFunc,
               HydraWinstack winstack,
               float fMaxScale,
               float fScaleDuration,
               PhantomPoint pMinScalePoint_MainSet,
               PhantomPoint pMinScalePoint_ColossalSet,
               PhantomTexture shadowTexture,
               PhantomTexture outlineTexture,
               PhantomTexture symbolVoidTexture,
               PhantomPoint maxShadowOffset)
            : base(globalScaleFunc, winstack, fMaxScale, fScaleDuration, pMinScalePoint_MainSet, shadowTexture, outlineTexture, symbolVoidTexture, maxShadowOffset)
        {
            // The base receives the main-set point as its initial minimum. Both points are kept so
            // that CreatePayline can swap between them for each payline.
            pPoint_NormalMinScale = pMinScalePoint_MainSet;
            pPoint_ColossalMinScale = pMinScalePoint_ColossalSet;
        }

        public override void CreatePayline(WinningLineInfo payline)
        {
            // A payline whose index is a multiple of 4 uses the main set, and every other payline
            // uses the colossal set. Index 8 gives the normal point; index 5 gives the colossal
            // one.
            pPoint_ReelPlateMin = (payline.paylineIndex % 4 == 0) ? pPoint_NormalMinScale : pPoint_ColossalMinScale;

            if (bUsingSolidPaylines)
            {
                UpdateHack(payline);

                // Verify the symbols are viable first
                if (payline.GetSymbolsInPayline() != null && payline.GetSymbolsInPayline().Size() > 0)
                {
                    HydraSymbol sym = payline.GetSymbolsInPayline()[0];
                    // Only the first symbol is checked. If any of its three scales is at or below
                    // 0.05, the renderer is reset and nothing is built for this payline.
                    if (sym.GetRenderTransform().xScale <= 0.05f ||
                        sym.GetRenderTransform().yScale <= 0.05f ||
                        sym.GetRenderTransform().globalScale <= 0.05f)
                    {
                        Reset();
                        return;
                    }
                }

                // Create payboxes
                int i;
                PhantomArrayList<HydraSymbol> pSymbols = payline.GetSymbolsInPayline();
                PhantomColor pColor = payline.payboxColor;

                if (pTexture_Paybox != null && bDisplayPayboxes)
                {
                    // Assumes the symbol list holds at least winningSymbolCount entries. One box
                    // is made per winning symbol, in list order.
                    for (i = 0; i < payline.winningSymbolCount; i++)
                        CreateBox(pSymbols[i], pColor);
                }

                // Create winline
                if (payline.winningLineType == WinningLineInfo.WinningLineType.NORMAL_WIN && pTexture_Payline != null)
                {
                    // The key joins the mode prefix, payline index, symbol count and paybox flag.
                    // Index 3 with 5 symbols and payboxes shown outside free spins gives
                    // solid_payline_3-5 True.
                    PhantomQuadArrayMeshRenderable solidPaylines = DrawUtils.GetGameRenderer().GetOrCreateQuadArray(payline, ((m_freeSpinMode ? "freespin_solid_payline_" : "solid_payline_") + payline.paylineIndex + '-' + payline.winningSymbolCount + ' ' + bDisplayPayboxes.ToString()), CreateSolidPaylineQuadArray);

                    // A null result adds nothing, leaving only the payboxes for this payline.
                    if (solidPaylines != null)
                        pListQuads.Add(solidPaylines);
                }
            }
            else
            {
                base.CreatePayline(payline);
            }
        }

        public override void Draw()
        {
            if (bUsingSolidPaylines)
            {
                CheckPaylineForChanges();

                // Draw highlights
                int i;
                // Draw order sets the layering: quads first, then under-payboxes, payboxes,
                // highlighter lines and corners, with each later group drawn over the earlier
                // ones. Sprites get Update before Draw, but the quads do not.
                for (i = 0; i < pListQuads.Size(); ++i)
                    pListQuads[i].Draw();

                // Draw payboxes
                for (i = 0; i < pSpriteList_PayboxesUnder.Size(); ++i)
                {
                    pSpriteList_PayboxesUnder[i].Update();
                    pSpriteList_PayboxesUnder[i].Draw();
                }

                for (i = 0; i < pSpriteList_Payboxes.Size(); ++i)
                {
                    pSpriteList_Payboxes[i].Update();
                    pSpriteList_Payboxes[i].Draw();
                }

                // Draw highlight lines
                for (i = 0; i < pSpriteList_HighlighterLines.Size(); ++i)
                {
                    pSpriteList_HighlighterLines[i].Update();
                    pSpriteList_HighlighterLines[i].Draw();
                }

                // Draw highlight corners
                for (i = 0; i < pSpriteList_HighlighterCorners.Size(); ++i)
                {
                    pSpriteList_HighlighterCorners[i].Update();
                    pSpriteList_HighlighterCorners[i].Draw();
                }
            }
            else
            {
                base.Draw();
            }
        }

        /// <summary>
        /// Set this before CreatePayline so that a payline is built and drawn by the same path.
        /// </summary>
        public virtual void SetUsingSolidPaylines(bool bUseSolidPaylines)
        {
            bUsingSolidPaylines = bUseSolidPaylines;
        }

        /// <summary>
        /// In solid mode a null texture here skips the winline, while payboxes are still made.
        /// </summary>
        public virtual void SetPaylineTexture(PhantomTexture pTexture)
        {
            pTexture_Payline = pTexture;
        }
    }
}
