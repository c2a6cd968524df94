/*
 * Extends a reel symbol with an optional shadow sprite built from a texture given through
 * SetShadowTexture. Draw keeps that sprite at the symbol's mid position on each frame. Cloning
 * gives the copy its own sprite built from the same texture.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.BladeHD.Shoji
{
    public class ShojiSymbol : HydraSymbol
    {
        //Shadow Symbol On Win - Optimized by reusing textures
        public PhantomSprite pSprite_ShadowSymbol;
        /// <summary>
        /// Kept after the sprite is made so CopyInto_Expensive can build a separate sprite for a
        /// clone.
        /// </summary>
        PhantomTexture		 pTexture_ShadowSymbol;

        public ShojiSymbol(int index, AnimatingTileMap animation, float width, float height) : base(index, animation, width, height) { }

        public void SetShadowTexture(PhantomTexture pTexture_Shadow)
        {
            pTexture_ShadowSymbol = pTexture_Shadow;

            // Each call makes a new sprite, so calling again with another texture replaces the
            // shadow.
            CreateShadowSymbolSprite();
        }

        private void CreateShadowSymbolSprite()
        {
            //Create Sprite From Texture
            pSprite_ShadowSymbol = new PhantomSprite();

            pSprite_ShadowSymbol.CreateFromPhantomTexture(pTexture_ShadowSymbol);
        }

        protected override HydraSymbol GetNewInstaceOfSymbolForCloning()
        {
            // Only the constructor values are set here; CopyInto_Expensive fills in the rest,
            // including the shadow.
            return new ShojiSymbol(iSymbolIndex, pAnimation, fSymbolWidth, fSymbolHeight);
        }

        protected override void CopyInto_Expensive(HydraSymbol newSymbol)
        {
            base.CopyInto_Expensive(newSymbol);

            // A clone of a symbol that never got a shadow texture keeps a null sprite, which Draw
            // skips.
            if (pTexture_ShadowSymbol != null)
            {
                // newSymbol must be a ShojiSymbol; otherwise the cast yields null and the next
                // line throws.
                ShojiSymbol shojiSymbolClone = newSymbol as ShojiSymbol;

                shojiSymbolClone.pTexture_ShadowSymbol = pTexture_ShadowSymbol;
                shojiSymbolClone.CreateShadowSymbolSprite();
            }
        }

        public PhantomSprite GetShadowSprite()
        {
            return pSprite_ShadowSymbol;
        }

        public override void Draw(RenderTransform trans)
        {
            base.Draw(trans);

            if (pSprite_ShadowSymbol != null)
            {
                // Runs after base.Draw, so the shadow follows the symbol's current midPosition.
                pSprite_ShadowSymbol.SetMidPosition(midPosition);
                pSprite_ShadowSymbol.Update();
            }
        }
    }
}
